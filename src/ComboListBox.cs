namespace ComboListBox
{
	/// <summary>
	/// A combo box used for the long name lists (abilities, items, moves, creatures); it adds
	/// nothing to <see cref="System.Windows.Forms.ComboBox"/>.
	/// </summary>
	public class ComboListBox : System.Windows.Forms.ComboBox
	{
	}
}
