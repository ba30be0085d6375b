namespace YAPE
{
	/// <summary>
	/// Classifies an item by the low byte of its price, its pocket and its type, read together.
	/// </summary>
	internal class ItemData
	{
		public const byte EvoTradeItemType = 100;

		public string Name;
		public byte PriceLow;	// PriceLow == 52/100/200 && Pocket == 1 && Type == 4; evolution trade item
		public byte Pocket;	// PriceLow == 0/52 && Pocket == 1 && Type == 1; evolution item
		public byte Type;

		public bool IsEvoItem()
		{
			if ((PriceLow == 0 || PriceLow == 52) && Pocket == 1 && Type == 1)
			{
				return true;
			}
			return false;
		}

		public bool IsEvoTradeItem()
		{
			// Only the value 100 has a named constant; 52 and 200 are accepted on the same terms.
			if ((PriceLow == ItemData.EvoTradeItemType || PriceLow == 52 || PriceLow == 200 ) && Pocket == 1 && Type == 4 )
			{
				return true;
			}
			return false;
		}
	}
}
