namespace eibdbConnection
{
	/// <summary>
	/// A device of an ETS project. Tipo is the device type: 0 for an NK-FW-Graphic gateway, above 0
	/// the meter type.
	/// </summary>
	public class TDevice
	{
		private int deviceID;
		private string nombre;
		private string direccionFisica;
		private int tipo;

		public TDevice(int _deviceID, string _nombre, string _direccionFisica, int _tipo)
		{
			deviceID = _deviceID;
			nombre = _nombre;
			direccionFisica = _direccionFisica;
			tipo = _tipo;
		}

		public int DeviceID
		{
			set { deviceID = value; }
			get { return deviceID; }
		}
		public string Nombre
		{
			set { nombre = value; }
			get { return nombre; }
		}
		/// <summary>
		/// The physical address, such as 1.1.5.
		/// </summary>
		public string DireccionFisica
		{
			set { direccionFisica = value; }
			get { return direccionFisica; }
		}
		public int Tipo
		{
			set { tipo = value; }
			get { return tipo; }
		}
		public string DisplayText
		{
			get { return direccionFisica + " " + nombre; }
		}
	}
}
