using System;

namespace NORTAVIO.Core {

	/// <summary>
	///
	/// Klasse FeException - (FEDM Exception Class)
	///
	/// Diese Klasse übergibt in den Error-Handling-Routinen alle ERRORCODE aus der
	/// FEDMLIB. Das Error-Handling muss in den .NET Applikationen mit try{...}catch{...}
	/// gelöst werden.
	///
	///
	/// </summary>

	/// <summary>
	///  Vererbt alle in ErrorCode.cs beschriebenen Fehlermeldungen an die geerbte Klasse.
	/// </summary>
	public class FeException: Exception {

		int errorCode;
		byte statusCode;
		string statusText;

		/// <summary>
		/// Erzeugt eine Ausnahme mit Text und Fehlercode.
		/// </summary>
		/// <param name="msg">Text, welcher dem Fehler übergeben wird.</param>
		/// <param name="errorCode">Fehlercode</param>
		public FeException(string msg, int errorCode) : base (msg) {
			this.errorCode = errorCode;
		}

		/// <summary>
		/// Ein BusStatus-Fehler mit Text ausgeben
		/// </summary>
		/// <param name="msg">BusStatusText</param>
		/// <param name="statusCode">BusStatusCode</param>
		public FeException(string msg, byte statusCode) : base(msg)
		{
			this.statusCode = statusCode;
			this.statusText = msg;
		}

		/* internal used only by Library                                     */


		internal FeException(LORNEBEX.FedmException e) : base(Misc_MC.GetErrorText(e.Errorcode))
		{
			this.errorCode = e.Errorcode;
		}

		internal FeException(LORNEBEX.FePortDriverException e) : base(Misc_MC.GetErrorText(e.ErrorCode))
		{
			this.errorCode = e.ErrorCode;
		}

		internal FeException(LORNEBEX.FeReaderDriverException e) : base(Misc_MC.GetErrorText(e.Errorcode))
		{
			this.errorCode = e.Errorcode;
		}

		/// <summary>
		/// In der Error-Routine wird ErrorCode abgefragt, um diesen auszulesen.
		/// </summary>
		public int ErrorCode { get { return errorCode; } }

		/// <summary>
		/// In der geerbten Klasse wird StatusCode abgefragt, um alle Statusmeldungen lesen zu können.
		/// </summary>
		public int StatusCode { get { return statusCode; } }

		/// <summary>
		/// In der geerbten Klasse wird StatusText abgefragt, um alle Statusmeldungen lesen zu können.
		/// </summary>
		public string StatusText {get{return this.statusText;}}
	}
}
