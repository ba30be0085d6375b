using System.Windows.Forms;

namespace MappedComboBox
{
	/// <summary>
	/// A combo box whose items each carry a number.
	/// </summary>
	public class MappedComboBox : ComboBox
	{
		/// <summary>
		/// An item shown by its text and carrying a number.
		/// </summary>
		private class MappedItem
		{
			public string Text;
			public int Value;

			public override string ToString()
			{
				return this.Text;
			}
		}

		/// <summary>
		/// Adds an item showing <paramref name="text"/> and carrying <paramref name="value"/>.
		/// </summary>
		public void AddItem(string text, int value)
		{
			this.Items.Add(new MappedItem { Text = text, Value = value });
		}

		/// <summary>
		/// Removes all items.
		/// </summary>
		public void ClearItems()
		{
			this.Items.Clear();
		}

		/// <summary>
		/// Selects the first item carrying <paramref name="value"/>, or nothing when none does.
		/// </summary>
		public void SetSelectedNumValue(int value)
		{
			this.SelectedIndex = IndexOfNumValue(value);
		}

		/// <summary>
		/// Gets the number of the selected item; -1 when nothing is selected or the item carries
		/// no number.
		/// </summary>
		public int GetSelectedNumValue()
		{
			MappedItem item = this.SelectedItem as MappedItem;
			return item == null ? -1 : item.Value;
		}

		/// <summary>
		/// Returns whether any item carries <paramref name="value"/>.
		/// </summary>
		public bool ContainsNumValue(int value)
		{
			return IndexOfNumValue(value) >= 0;
		}

		private int IndexOfNumValue(int value)
		{
			for (int i = 0; i < this.Items.Count; i++)
			{
				MappedItem item = this.Items[i] as MappedItem;
				if (item != null && item.Value == value)
				{
					return i;
				}
			}
			return -1;
		}
	}
}
