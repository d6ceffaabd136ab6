using System.Collections.Generic;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Drives the program's forms as a user would: calls their event handlers and answers the
/// modal boxes and dialogs they open.
/// </summary>
static class Ui
{
	/// <summary>
	/// Mono's file dialog hangs when the folder it remembers in ~/.mono/mwf_config is gone: that
	/// folder is forgotten first (and the tests' own folders stay).
	/// </summary>
	static Ui()
	{
		string config = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), ".mono", "mwf_config");
		if (System.IO.File.Exists(config))
			System.IO.File.WriteAllLines(config, System.IO.File.ReadAllLines(config).Where(l => !l.Contains("\"LastFolder\"")));
	}

	/// <summary>Calls a (private) event handler or method of a form or control.</summary>
	public static object Call(object target, string method, params object[] args)
	{
		// Private methods of a base class (e.g. FormAbstractFiling's handlers) are found on that class only.
		MethodInfo m = null;
		for (Type t = target.GetType(); m == null; t = t.BaseType)
			m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == (args.Length == 0 ? 2 : args.Length));
		return m.Invoke(target, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
	}

	/// <summary>Reads a (private) field of a form or control, such as a designer control.</summary>
	public static T Field<T>(object target, string name)
	{
		for (Type t = target.GetType(); t != null; t = t.BaseType)
		{
			FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (f != null)
				return (T)f.GetValue(target);
		}
		throw new MissingFieldException(target.GetType().Name, name);
	}

	/// <summary>
	/// Runs action; each modal form it opens, in turn, is handed to the next answer, which works it
	/// (it may set controls) and returns the DialogResult it closes with. A MessageBox is closed
	/// with the answer's result too (its form is passed as well).
	/// </summary>
	static int depth;

	public static void Answer(Action action, params Func<Form, DialogResult>[] answers)
	{
		// Answer may be called again inside an answer: the innermost call works the dialogs.
		int myDepth = ++depth;
		int next = 0;
		Exception failure = null;
		bool answering = false;
		var handled = new List<Form>();
		var timer = new Timer { Interval = 200 };
		timer.Tick += (s, e) =>
		{
			if (depth != myDepth)
				return;
			// A dialog that was answered may take a moment to close; it is not answered twice.
			handled.RemoveAll(f => !f.Visible);
			Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => !handled.Contains(f) && f.Visible && f.Modal);
			if (modal == null)
				return;
			handled.Add(modal);
			// A dialog nobody expected, one opened while an answer runs, or an answer that fails
			// is cancelled, so that the test ends with a failure instead of waiting for ever.
			try
			{
				if (answering || next >= answers.Length)
					throw new InvalidOperationException($"unexpected dialog '{modal.Text}' {modal.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(modal)}");
				answering = true;
				try
				{
					modal.DialogResult = answers[next++](modal);
				}
				finally
				{
					answering = false;
				}
			}
			catch (Exception x)
			{
				failure = failure ?? x;
				modal.DialogResult = DialogResult.Cancel;
			}
		};
		timer.Start();
		try
		{
			action();
		}
		finally
		{
			depth--;
			timer.Stop();
			timer.Dispose();
		}
		if (failure != null)
			throw new InvalidOperationException("a dialog was not answered as planned", failure);
		if (next < answers.Length)
			throw new InvalidOperationException($"only {next} of {answers.Length} dialogs opened");
	}
}
