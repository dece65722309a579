namespace eibdbConnection
{
	/// <summary>
	/// A project of the ETS database, as listed by eibdbConnection.getProyectos.
	/// </summary>
	public class TProyecto
	{
		private int idProyecto;
		private string nombreProyecto;

		public TProyecto(int _idProyecto, string _nombreProyecto)
		{
			idProyecto = _idProyecto;
			nombreProyecto = _nombreProyecto;
		}

		public int IDProyecto
		{
			set { idProyecto = value; }
			get { return idProyecto; }
		}
		public string NombreProyecto
		{
			set { nombreProyecto = value; }
			get { return nombreProyecto; }
		}
	}
}
