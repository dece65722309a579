// Replacement for ShellLib, a Windows-only wrapper of the shell's SHFileOperation that no registry
// serves. Only the members Form1 calls: deleting files.
using System;
using System.IO;

namespace ShellLib
{
	public class ShellFileOperation
	{
		[Flags]
		public enum ShellFileOperationFlags
		{
			FOF_SILENT = 0x0004,
			FOF_NOCONFIRMATION = 0x0010,
		}

		public enum FileOperations
		{
			FO_DELETE = 0x0003,
		}

		private ShellFileOperationFlags operationFlags;
		private FileOperations operation = FileOperations.FO_DELETE;
		private string[] sourceFiles = new string[0];

		public ShellFileOperationFlags OperationFlags
		{
			set { operationFlags = value; }
			get { return operationFlags; }
		}
		public FileOperations Operation
		{
			set { operation = value; }
			get { return operation; }
		}
		public string[] SourceFiles
		{
			set { sourceFiles = value; }
			get { return sourceFiles; }
		}

		/// <summary>
		/// Runs the operation on every source file; true when it went for all of them. There is
		/// no shell here to show progress or ask for confirmation, so the flags change nothing.
		/// </summary>
		public bool DoOperation()
		{
			bool todos = true;
			foreach (string fichero in sourceFiles)
			{
				try
				{
					if (Directory.Exists(fichero))
						Directory.Delete(fichero, true);
					else if (File.Exists(fichero))
						File.Delete(fichero);
					else
						todos = false;
				}
				catch (Exception)
				{
					todos = false;
				}
			}
			return todos;
		}
	}
}
