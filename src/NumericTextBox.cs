using System;
using System.Windows.Forms;

namespace NumericTextBox
{
	/// <summary>
	/// The kinds of number a <see cref="NumericTextBox"/> accepts.
	/// </summary>
	public enum NumType
	{
		Unsigned
	}

	/// <summary>
	/// A text box that accepts only whole numbers. Typing is not clamped; the value is clamped
	/// into MinVal..MaxVal when focus leaves the box.
	/// </summary>
	public class NumericTextBox : TextBox
	{
		private NumType _inputType = NumType.Unsigned;
		private double _minVal = 0;
		private double _maxVal = double.MaxValue;
		private bool _signed = false;

		/// <summary>
		/// Gets or sets the kind of number accepted.
		/// </summary>
		public NumType InputType
		{
			get { return this._inputType; }
			set { this._inputType = value; }
		}

		/// <summary>
		/// Gets or sets the lowest value kept when focus leaves the box.
		/// </summary>
		public double MinVal
		{
			get { return this._minVal; }
			set { this._minVal = value; }
		}

		/// <summary>
		/// Gets or sets the highest value kept when focus leaves the box.
		/// </summary>
		public double MaxVal
		{
			get { return this._maxVal; }
			set { this._maxVal = value; }
		}

		/// <summary>
		/// Gets or sets whether one leading '-' may be typed.
		/// </summary>
		public bool Signed
		{
			get { return this._signed; }
			set { this._signed = value; }
		}

		/// <summary>
		/// Gets or sets the number shown. Text that is empty or not a number (such as a lone '-')
		/// reads as 0.
		/// </summary>
		public long NumValue
		{
			get
			{
				long val;
				return long.TryParse(this.Text, out val) ? val : 0;
			}
			set { this.Text = value.ToString(); }
		}

		/// <summary>
		/// Refuses every key but digits, control keys and, when signed, a '-' typed at the start
		/// while none is there yet.
		/// </summary>
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			char c = e.KeyChar;
			bool minusOk = this._signed && c == '-' && this.SelectionStart == 0 && this.Text.IndexOf('-') < 0;
			if (!((c >= '0' && c <= '9') || char.IsControl(c) || minusOk))
			{
				e.Handled = true;
			}
			base.OnKeyPress(e);
		}

		/// <summary>
		/// Clamps the value into MinVal..MaxVal when focus leaves the box.
		/// </summary>
		protected override void OnLeave(EventArgs e)
		{
			long val = this.NumValue;
			if (val < this._minVal)
			{
				val = (long) this._minVal;
			}
			else if (val > this._maxVal)
			{
				val = (long) this._maxVal;
			}
			this.NumValue = val;
			base.OnLeave(e);
		}
	}
}
