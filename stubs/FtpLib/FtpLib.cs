// Replacement for Jelovic.FtpLib, a WinINet FTP wrapper for Windows that no registry serves. Only
// the members Form1 calls; the FTP work is handed on to FluentFTP.
using System;
using FluentFTP;

namespace Jelovic.FtpLib
{
	public class FtpException : Exception
	{
		public FtpException(string message) : base(message)
		{
		}
	}

	public class InternetAccess : IDisposable
	{
		private FtpConnection conexion;

		public InternetAccess()
		{
		}

		/// <summary>
		/// Connects and logs in; passive chooses passive mode for the data connections, otherwise
		/// active.
		/// </summary>
		public FtpConnection FtpConnect(string host, ushort port, string user, string password, bool passive)
		{
			FtpClient cliente = new FtpClient(host, user, password, port);
			cliente.Config.DataConnectionType = passive ? FtpDataConnectionType.PASV : FtpDataConnectionType.PORT;
			conexion = new FtpConnection(cliente);
			conexion.Ejecutar(delegate { cliente.Connect(); });
			return conexion;
		}

		public void Dispose()
		{
			if (conexion != null)
			{
				conexion.Dispose();
				conexion = null;
			}
		}
	}

	public class FtpConnection : IDisposable
	{
		private FtpClient cliente;

		internal FtpConnection(FtpClient _cliente)
		{
			cliente = _cliente;
		}

		/// <summary>
		/// Sends a command and returns the server's reply line, code and text and CRLF. A reply
		/// that is an error raises FtpException.
		/// </summary>
		public string Command(string command, int flags)
		{
			FtpReply reply = new FtpReply();
			Ejecutar(delegate { reply = cliente.Execute(command); });
			if (!reply.Success)
				throw new FtpException(reply.Code + " " + reply.Message);
			return reply.Code + " " + reply.Message + "\r\n";
		}

		public void UploadFile(string localFile, string remoteFile)
		{
			FtpStatus estado = FtpStatus.Failed;
			Ejecutar(delegate { estado = cliente.UploadFile(localFile, remoteFile); });
			if (estado == FtpStatus.Failed)
				throw new FtpException("Upload of " + localFile + " failed.");
		}

		public void CreateDirectory(string directory)
		{
			Ejecutar(delegate { cliente.CreateDirectory(directory); });
		}

		/// <summary>
		/// Runs an FTP action and raises the failure of the server or the socket as FtpException.
		/// </summary>
		internal void Ejecutar(Action accion)
		{
			try
			{
				accion();
			}
			catch (FtpException)
			{
				throw;
			}
			catch (Exception e)
			{
				throw new FtpException(e.InnerException != null ? e.InnerException.Message : e.Message);
			}
		}

		public void Dispose()
		{
			if (cliente != null)
			{
				cliente.Dispose();
				cliente = null;
			}
		}
	}
}
