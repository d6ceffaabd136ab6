/*
 * Starts the settings window on the UI thread, loading MultiSettings.xml from the executable's
 * folder, and shows the message of any exception that escapes startup in a message box.
 */
using de.solleNix.paperCMD.Common;
using NLog;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace de.solleNix.paperCMD.Settings.UI
{
	static class Program
	{
		#region Attributes (1) 

		private static readonly NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();

		#endregion Attributes 
		#region Methods (2) 

		// Private Methods (2) 


		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
			try
			{
				string exePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				Application.EnableVisualStyles();
				// Must run before the first window is created, otherwise WinForms throws
				// InvalidOperationException.
				Application.SetCompatibleTextRenderingDefault(false);
				Application.Run(new FormMultiSetting(Path.Combine(exePath, "MultiSettings.xml")));
			}
			catch (Exception ex)
			{
				// Only the message is shown; the stack trace and inner exceptions are neither
				// logged nor displayed.
				MessageBox.Show(ex.Message);
			}
		}

		private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
		  {
			Exception exception = (Exception)e.ExceptionObject;
			// The outer message of a ReflectionTypeLoadException is generic, so each loader
			// exception gets its own box before the final one.
			if(exception is ReflectionTypeLoadException)
			{
				foreach (Exception loaderException in ((ReflectionTypeLoadException)exception).LoaderExceptions)
				{
					MessageBox.Show(loaderException.Message);
				}
			}
			MessageBox.Show(exception.Message);
		  }

		#endregion Methods 
	}
}
