/*
 * Holds a gateway device, always built with type 0, plus its connection settings, which
 * eibdbConnection.getNKFWs fills in one property at a time from the device's parameter rows.
 */
namespace eibdbConnection
{
	/// <summary>
	/// An NK-FW-Graphic gateway with the settings read from its device parameters.
	/// </summary>
	public class TNK : TDevice
	{
		/// <summary>
		/// Empty text and port -1 remain for any setting that the device has no parameter row for.
		/// </summary>
		private string ip = "";
		private int puertoHTTP = -1;
		private int puertoFTP = -1;
		private string usuario = "";
		private string password = "";

		public TNK(int _deviceID, string _nombre, string _direccionFisica)
			: base(_deviceID, _nombre, _direccionFisica, 0)
		{
		}

		public string IP
		{
			set { ip = value; }
			get { return ip; }
		}
		public int PuertoHTTP
		{
			set { puertoHTTP = value; }
			get { return puertoHTTP; }
		}
		public int PuertoFTP
		{
			set { puertoFTP = value; }
			get { return puertoFTP; }
		}
		public string Usuario
		{
			set { usuario = value; }
			get { return usuario; }
		}
		public string Password
		{
			set { password = value; }
			get { return password; }
		}
	}
}
