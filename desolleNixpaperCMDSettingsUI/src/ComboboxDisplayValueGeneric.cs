namespace de.solleNix.paperCMD.Settings.UI
{
	/// <summary>
	/// A list or combo box item: the text shown (Display) and the value behind it (Value).
	/// </summary>
	public class ComboboxDisplayValueGeneric<T>
	{
		public ComboboxDisplayValueGeneric(string display, T value)
		{
			Display = display;
			Value = value;
		}

		public string Display { get; set; }

		public T Value { get; }
	}
}
