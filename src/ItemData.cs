namespace YAPE
{
	/// <summary>
	/// Classifies an item by three flag bytes read together.
	/// </summary>
	internal class ItemData
	{
		public const byte EvoTradeItemType = 100;

		public string Name;
		public byte b0;	// b0 == 52/100/200 && b1 == 1 && b2 == 4; evolution trade item
		public byte b1;	// b0 == 0/52 && b1 == 1 && b2 == 1; evolution item
		public byte b2;

		public bool IsEvoItem()
		{
			if ((b0 == 0 || b0 == 52) && b1 == 1 && b2 == 1)
			{
				return true;
			}
			return false;
		}

		public bool IsEvoTradeItem()
		{
			// Only the value 100 has a named constant; 52 and 200 are accepted on the same terms.
			if ((b0 == ItemData.EvoTradeItemType || b0 == 52 || b0 == 200 ) && b1 == 1 && b2 == 4 )
			{
				return true;
			}
			return false;
		}
	}
}
