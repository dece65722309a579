namespace eibdbConnection
{
	/// <summary>
	/// A subtype of the catalogue in DataSubTypes; MainTypeId is the Id of a TDataType in DataTypes.
	/// </summary>
	public class TDataSubType
	{
		private int mainTypeId;
		private int number;
		private string name;
		private string description;
		private bool hasDescription;

		public TDataSubType(int _mainTypeId, int _number, string _name, string _description, bool _hasDescription)
		{
			mainTypeId = _mainTypeId;
			number = _number;
			name = _name;
			description = _description;
			hasDescription = _hasDescription;
		}

		public int MainTypeId
		{
			get { return mainTypeId; }
		}
		public int Number
		{
			get { return number; }
		}
		public string Name
		{
			get { return name; }
		}
		public string Description
		{
			get { return description; }
		}
		public bool HasDescription
		{
			get { return hasDescription; }
		}
	}
}
