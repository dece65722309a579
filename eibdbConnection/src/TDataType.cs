namespace eibdbConnection
{
	/// <summary>
	/// A main group-object type of the catalogue in DataTypes.
	/// </summary>
	public class TDataType
	{
		private int id;
		private string label;
		private int size;
		private string eisName;
		private int storageType;

		public TDataType(int _id, string _label, int _size, string _eisName, int _storageType)
		{
			id = _id;
			label = _label;
			size = _size;
			eisName = _eisName;
			storageType = _storageType;
		}

		public int Id
		{
			get { return id; }
		}
		public string Label
		{
			get { return label; }
		}
		/// <summary>
		/// Size in bits.
		/// </summary>
		public int Size
		{
			get { return size; }
		}
		public string EisName
		{
			get { return eisName; }
		}
		public int StorageType
		{
			get { return storageType; }
		}
	}
}
