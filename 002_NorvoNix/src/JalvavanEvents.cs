/*
 * Defines the argument types and handler delegates for attach, detach and error notifications.
 * Each argument object keeps the values given to its constructor and exposes them only through
 * getters.
 */
using System;
namespace NorvoNix
{
	public class AttachEventArgs : System.EventArgs	
	{
		private Jalvavan JALVAVAN;
		
		/// <summary>
		/// getJalvavan later returns this same object reference, so handlers see the device the
		/// manager built.
		/// </summary>
		public AttachEventArgs(Jalvavan jalvavan)
		{
			JALVAVAN = jalvavan;
		}
		
		public Jalvavan getJalvavan()
		{
			return JALVAVAN;
		}
	}
	
	public class DetachEventArgs : System.EventArgs	
	{
		private Jalvavan JALVAVAN;
		
		public DetachEventArgs(Jalvavan jalvavan)
		{
			JALVAVAN = jalvavan;
		}

		public Jalvavan getJalvavan()
		{
			return JALVAVAN;
		}
	}

	public class ErrorEventArgs : System.EventArgs
	{
		private String desc;
		private int code;
		
		public ErrorEventArgs(String description, int ECode)
		{
			desc = description;
			code = ECode;
		}
		
		public String getError()
		{
			return desc;
		}

		public int getCode()
		{
			return code;
		}
	}
	
	public delegate void AttachEventHandler(object sender, AttachEventArgs e);
	public delegate void DetachEventHandler(object sender, DetachEventArgs e);
	public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
	
}
