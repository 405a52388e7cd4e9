using System;

namespace NORTAVIO.Core {
	/// <summary>
	/// Der Struct ErrorCode beinhaltet alle Fehlercodes der Bibliothek.
	/// 
	/// Die Inhalte sind aufgeteilt nach:
	/// ErrorCode:	             allgemein für alle Funktionsbereiche gültig
	/// ErrorCode.FECOM:	     für den Funktionsbereich Kommunikation
	/// ErrorCode.FEFU:	     für den Funktionsbereich Firmware-Update-Kommunikation
	/// ErrorCode.FEISC:             für den Funktionsbereich Lesegerät
	/// ErrorCode.FETCL:             für den Funktionsbereich Transponder
	/// ErrorCode.FETCP:             für den Funktionsbereich TCP-Schnittstelle
	/// ErrorCode.FEUSB:             für den Funktionsbereich USB-Schnittstelle
	/// ErrorCode.FwUpdate:          für den Funktionsbereich Firmware-Update
	/// ErrorCode.XmlFile:           für den Funktionsbereich XML Datei
	/// </summary>
	public struct ErrorCode {
		/// <summary>Wurde von der FEDM.CORE ein ungültiger Fehler geliefert, wird dieser übersetzt.</summary>
		public const int UNKNOWN_ERROR_CODE  = -116 ;/*!< Unknown error.*/

		/// <summary>Kein Fehler. Alle Fehlercodes sind kleiner 0.</summary>
		public const int OK  = 0 ;/*!< No error, Datenübertragung ohne Fehler*/
		/// <summary>Blockgröße überschritten</summary>
		public const int BLOCK_SIZE  = -101 ;/*!< Block size is exceeded.*/
		/// <summary>Bitgrenze überschritten</summary>
		public const int BIT_BOUNDARY  = -102 ;/*!< Bit boundary is exceeded.*/
		/// <summary>Byte-Grenze überschritten</summary>
		public const int BYTE_BOUNDARY  = -103 ;/*!< Byte boundary is exceeded.*/
		/// <summary>Arraygrenze überschritten</summary>
		public const int ARRAY_BOUNDARY  = -104 ;/*!< Array boundary is exceeded.*/
		/// <summary>Puffergröße überschritten</summary>
		public const int BUFFER_LENGTH  = -105 ;/*!< Buffer length is exceeded.*/
		/// <summary>falscher Parameter in der Funktion</summary>
		public const int PARAMETER  = -106 ;/*!< Parameter error in function.*/
		/// <summary>falscher String</summary>
		public const int STRING_LENGTH  = -107 ;/*!< Wrong string.*/
		/// <summary>keine gerade Stringlänge</summary>
		public const int ODD_STRING_LENGTH  = -108 ;/*!< None even string length.*/
		public const int NO_DATA  = -109 ;/*!< No data.*/
		/// <summary>Verbindung zum Lesegerät getrennt</summary>
		public const int NO_READER  = -110 ;/*!< Connection to reader is lost.*/
		/// <summary>Es wurden keine Ports gefunden.</summary>
		public const int NO_PORT  = -111 ;/*!< No ports were detected.*/
		/// <summary>Unbekanntes Steuerzeichen</summary>
		public const int UNKNOWN_CONTROL_BYTE  = -112 ;/*!< Unknown control character.*/
		/// <summary>Unbekannte Speicher-ID</summary>
		public const int UNKNOWN_MEM_ID  = -113 ;/*!< Unknown memory ID.*/
		public const int NO_TABLE_DATA  = -115 ;/*!< No table data.*/
		public const int UNKNOWN_COMMAND  = -117 ;/*!< Unknown command.*/
		/// <summary>Funktion nicht unterstützt.</summary>
		public const int UNSUPPORTED  = -118 ;/*!< Functions not supported.*/
		/// <summary>Reserviert</summary>
		public const int NO_MEMORY  = -119 ;/*!< Reserved.*/
		public const int NO_READER_FOUND  = -120 ;/*!< Reader was not found.*/
		/// <summary>Reserviert</summary>
		public const int NULL_POINTER  = -121 ;/*!< Reserved.*/
		/// <summary>Unbekannter Lesegerätetyp</summary>
		public const int UNKNOWN_READER_TYPE  = -122 ;/*!< Unknown reader type.*/
		/// <summary>Lesegerätetyp wird nicht unterstützt.</summary>
		public const int UNSUPPORTED_READER_TYPE  = -123 ;/*!< Reader type is not supported.*/
		/// <summary>Unbekannte Tabellen ID</summary>
		public const int UNKNOWN_TABLE_ID  = -124 ;/*!< Unknown table ID.*/
		/// <summary>Unbekannte Sprache</summary>
		public const int UNKNOWN_LANGUAGE  = -125 ;/*!< Unknown language.*/
		/// <summary>Keine Tabellenlänge</summary>
		public const int NO_TABLE_SIZE  = -126 ;/*!< No table size.*/
		/// <summary>Sendepuffer Überlauf im Lesegerät</summary>
		public const int SENDBUFFER_OVERFLOW  = -127 ;/*!< Send buffer overflow in the reader.*/
		/// <summary>Verifikationsfehler</summary>
		public const int VERIFY  = -128 ;/*!< Verification fault.*/
		/// <summary>Datei konnte nicht geöffnet werden</summary>
		public const int OPEN_FILE  = -129 ;/*!< The file could not be opened.*/
		/// <summary>Datei konnte nicht gespeichert werden</summary>
		public const int SAVE_FILE  = -130 ;/*!< The file could not be saved.*/
		/// <summary>Unbekannter Transpondertype</summary>
		public const int UNKNOWN_TRANSPONDER_TYPE  = -131 ;/*!< Unknown transponder type.*/
		/// <summary>Dateifehler beim Lesen</summary>
		public const int READ_FILE  = -132 ;/*!< File read error.*/
		/// <summary>Dateifehler beim Schreiben</summary>
		public const int WRITE_FILE  = -133 ;/*!< File write error.*/
		/// <summary>Unbekannter EPCType</summary>
		public const int UNKNOWN_EPC_TYPE  = -134 ;/*!< Unknown EPC type.*/
		/// <summary>Nicht unterstützter Porttreiber</summary>
		public const int UNSUPPORTED_PORT_DRIVER  = -135 ;/*!< Unknown port driver.*/
		/// <summary>Unbekannter Adressierungsmodus</summary>
		public const int UNKNOWN_ADDRESS_MODE  = -136 ;/*!< Unknown address mode.*/
		/// <summary>Lesegerät ist bereits verbunden</summary>
		public const int ALREADY_CONNECTED  = -137 ;/*!< Reader is already connected.*/
		/// <summary>Kommunikationverbindung unterbrochen.</summary>
		public const int NOT_CONNECTED  = -138 ;/*!< Communication connection interrupted.*/
		/// <summary>Portverbindung noch nicht geöffnet</summary>
		public const int NO_MODULE_HANDLE  = -139 ;/*!< Port connection not opened yet.*/
		/// <summary>Leere Lesegeräteliste</summary>
		public const int EMPTY_MODULE_LIST  = -140 ;/*!< Empty reader list*/
		/// <summary>Das Lesegerät wurde nicht in der Liste gefunden</summary>
		public const int MODULE_NOT_FOUND  = -141 ;/*!< The reader was not found on the list.*/
		/// <summary>Die Bibliotheksversionen sind nicht gleich</summary>
		public const int DIFFERENT_OBJECTS  = -142 ;/*!< Different library versions*/
		/// <summary>Funktion wird nur für EPC-UID unterstützt</summary>
		public const int NOT_AN_EPC  = -143 ;/*!< Function supported only for EPC UID.*/
		/// <summary>Die Version der Bibliothek ist zu alt</summary>
		public const int OLD_LIB_VERSION  = -144 ;/*!< Library version is outdated.*/
		/// <summary>falscher Lesegerätetyp</summary>
		public const int WRONG_READER_TYPE  = -145 ;/*!< Wrong reader type.*/
		/// <summary>CRC Error</summary>
		public const int CRC  = -146 ;/*!< CRC Error*/
		/// <summary>Self-Configuration-Block not previously read</summary>
		public const int CFG_BLOCK_PREVIOUSLY_NOT_READ  = -147 ;/*!< Self-Configuration-Block not previously read*/
		/// <summary>Unsupported controller type</summary>
		public const int UNSUPPORTED_CONTROLLER_TYPE  = -148 ;/*!< Unsupported controller type*/
		/// <summary>Version conflict</summary>
		public const int VERSION_CONFLICT  = -149 ;/*!< Version conflict*/
		/// <summary>Unsupported namespace</summary>
		public const int UNSUPPORTED_NAMESPACE  = -150 ;/*!< Unsupported namespace*/
		/// <summary>Es läuft noch ein Task</summary>
		public const int TASK_STILL_RUNNING  = -151 ;/*!< Task still running*/
		/// <summary>No tag handler can be identified by attributes.</summary>
		public const int TAG_HANDLER_NOT_IDENTIFIED = -152 ;/*!< No tag handler can be identified by attributes.*/
		/// <summary>Invalid length of an identification data telegramm.</summary>
		public const int UNVALID_IDD_LENGTH = -153 ;/*!< Invalid length of an identification data telegramm.*/
		/// <summary>Invalid format of an identification data telegramm.</summary>
		public const int UNVALID_IDD_FORMAT = -154 ;/*!< Invalid format of an identification data telegramm.*/
		/// <summary>Invalid or unsupported tag handler type.</summary>
		public const int UNKNOWN_TAG_HANDLER_TYPE = -155 ;/*!< Invalid or unsupported tag handler type.*/
		/// <summary>Unsupported transponder type</summary>
		public const int UNSUPPORTED_TRANSPONDER_TYPE = -156 ;/*!< Unsupported transponder type*/
		/// <summary>Already connected with another module</summary>
		public const int CONNECTED_WITH_OTHER_MODULE = -157 ;/*!< Already connected with another module*/
		/// <summary>No TID in UID received</summary>
		public const int INVENTORY_NO_TID_IN_UID = -158 ;/*!< No TID in UID received*/
		/// <summary>Tag handler not found</summary>
		public const int TAG_HANDLER_NOT_FOUND = -159 ;/*!< Tag handler not found*/
		/// <summary>
		/// liefert anhand des ErrorCodes den zugehörigen Fehlertext zurück
		/// </summary>
		/// <param name="errorCode">Fehlercode</param>
		/// <returns>Fehlertext</returns>
		public static string GetErrorText(int errorCode) {
			return Misc_MC.GetErrorText(errorCode);
		}

		/// <summary>
		/// Fehlermeldungen der Kommunikationsklasse
		/// </summary>
		public struct FECOM {

			/// <summary>
			/// Fehlermeldungen im Fall eines nicht vorhandenen COM Ports.
			/// </summary>
			public const int NEWPORT_FAILURE  = -1000 ;/*!< Failure on new port.*/
			/// <summary>
			/// Leere Liste.
			/// </summary>
			public const int EMPTY_LIST  = -1001 ;/*!< Empty list.*/
			/// <summary>
			/// Zu niedriger Speicher.
			/// </summary>
			public const int POINTER_IS_NULL  = -1002 ;/*!< Pointer is NULL.*/
			/// <summary>
			/// RAM ist voll.
			/// </summary>
			public const int NO_MEMORY  = -1003 ;/*!< No memory.*/
			/// <summary>
			/// Die verwendete Hardware ist nicht unterstützt.
			/// </summary>
			public const int UNSUPPORTED_HARDWARE  = -1004 ;/*!< Unsupported hardware*/
			/// <summary>
			/// Der COM Port wurde nicht gefunden.
			/// </summary>
			public const int PORT_NOT_FOUND  = -1005 ;
			/// <summary>
			/// Funktion wird nicht unterstützt.
			/// </summary>
			public const int UNSUPPORTED  = -1006 ;

			/* Port errors (10XX) */
			/// <summary>
			/// Port wurde nicht gefunden.
			/// </summary>
			public const int NO_PORT  = -1010 ;
			/// <summary>
			/// Keine Verbindung zum Gerät.
			/// </summary>
			public const int NO_CONNECT  = -1011 ;
			/// <summary>
			/// Falsche LINK ID
			/// </summary>
			public const int LINK_ID  = -1012 ;
			/// <summary>
			/// Port bereits geöffnet.
			/// </summary>
			public const int PORT_IS_OPEN  = -1013 ;/*!< Port is open.*/

			/* Handle errors (10XX) */
			/// <summary>
			/// Unbekanntes Handle.
			/// </summary>
			public const int UNKNOWN_HANDLE  = -1020 ;
			/// <summary>
			/// Null Pointer.
			/// </summary>
			public const int HANDLE_IS_NULL  = -1021 ;/*!< Handle pointer is NULL.*/
			/// <summary>
			/// Negatives Handle
			/// </summary>
			public const int HANDLE_IS_NEGATIVE  = -1022 ;
			/// <summary>
			/// Kein Haandle gefunden.
			/// </summary>
			public const int NO_HANDLE_FOUND  = -1023 ;
			/* I/O errors (10XX) */
			/// <summary>
			/// Timeout.
			/// </summary>
			public const int TIMEOUT  = -1030 ;
			/// <summary>
			/// Fehlendes Protokoll.
			/// </summary>
			public const int NO_SEND_PROTOCOL  = -1031 ;
			/// <summary>
			/// Receive Fehler
			/// </summary>
			public const int RECEIVE_PROCESS  = -1032 ;
			/// <summary>
			/// Der COM Port konnte nicht konfiguriert werden.
			/// </summary>
			public const int INIT_COMM_PROCESS  = -1033 ;
			/// <summary>
			/// Die Funktion EscapeCommFunction Flush Input mit ClearCommError wurde fehlerhaft aufgerufen
			/// </summary>
			public const int FLUSH_INPUT_BUFFER  = -1034 ;
			/// <summary>
			/// Die Funktion EscapeCommFunction Flush Output wurde fehlerhaft aufgerufen
			/// </summary>
			public const int FLUSH_OUTPUT_BUFFER  = -1035 ;
			/// <summary>
			/// Kann Port Parameter nicht ändern.
			/// </summary>
			public const int CHANGE_PORT_PARAMETER  = -1036 ;
			/// <summary>
			/// Überlauf.
			/// </summary>
			public const int TRANSMIT_PROCESS  = -1037 ;
			/// <summary>
			/// Rauschen auf dem Line.
			/// </summary>
			public const int RECEIVE_NOISE_DATA  = -1038 ;
			/// <summary>
			/// Der Port ist schon besetzt.
			/// </summary>
			public const int PORT_IS_BUSY  = -1039 ;
			/// <summary>
			/// Die aktuellen Port Parameter können nicht gelesen werden
			/// </summary>
			public const int READ_PORT_PARAMETER  = -1040 ;

			/* Input errors (10XX) */
			/// <summary>
			/// Keine Parameter eingelesen.
			/// </summary>
			public const int UNKNOWN_PARAMETER  = -1050 ;
			/// <summary>
			/// Parameter außerhalb des Bereichs.
			/// </summary>
			public const int PARAMETER_OUT_OF_RANGE  = -1051 ;
			/// <summary>
			/// Konnte den Parameter String nicht parsen.
			/// </summary>
			public const int ODD_PARAMETER_STRING  = -1052 ;
			/// <summary>
			/// Der Port ist außerhalb des gültigen Bereichs.
			/// </summary>
			public const int PORT_NUMBER_OUT_OF_RANGE  = -1053 ;
			/// <summary>
			/// Unbekannter Fehler.
			/// </summary>
			public const int UNKNOWN_ERRORCODE  = -1054 ;

			/// <summary>
			/// Der Sendepuffer ist kleiner als die zu sendenden Daten.
			/// </summary>
			public const int RECEIVE_BUFFER_OVERFLOW  = -1070 ;/*!< Überlauf*/
		}

		/// <summary>
		///  Fehlermeldungen der Firmware-Update-Kommunikation
		/// </summary>
		public struct FEFU {
			/// <summary>
			/// Null Pointer.
			/// </summary>
			public const int POINTER_IS_NULL  = -4102 ;/*!< Pointer is NULL.*/
			/// <summary>
			/// RAM ist voll.
			/// </summary>
			public const int NO_MEMORY  = -4103 ;/*!< No memory.*/
			/// <summary>
			/// Die Funktion wird nicht unterstützt.
			/// </summary>
			public const int UNSUPPORTED_FUNCTION  = -4105 ;
			/// <summary>
			/// Falsche Protokolllänge.
			/// </summary>
			public const int PROTOCOL_LENGTH  = -4130 ;
			/// <summary>
			/// Fehler in der Prüfsumme.
			/// </summary>
			public const int CHECKSUM  = -4131 ;
			/// <summary>
			/// Timeout.
			/// </summary>
			public const int TIMEOUT  = -4132 ;
			/// <summary>
			/// Unbekannter Status.
			/// </summary>
			public const int UNKNOWN_STATUS  = -4133 ;
			/// <summary>
			/// Keine Daten empfangen.
			/// </summary>
			public const int NO_RECEIVE_DATA  = -4134 ;
			/// <summary>
			/// Unbekannter Parameter.
			/// </summary>
			public const int UNKNOWN_PARAMETER  = -4150 ;
			/// <summary>
			/// Parameter außerhalb des gültigen Bereichs.
			/// </summary>
			public const int PARAMETER_OUT_OF_RANGE  = -4151 ;
			/// <summary>
			/// Unbekannter Fehler.
			/// </summary>
			public const int UNKNOWN_ERROR_CODE  = -4153 ;
		}

		/// <summary>
		///  Fehlermeldungen der Lesegeräteklasse
		/// </summary>
		public struct FEISC {
			/// <summary>
			/// Lesegerät konnte nicht neu ausgelesen werden.
			/// </summary>
			public const int NEW_READER_FAILURE  = -4000 ;/*!< New reader is not allocated.*/
			/// <summary>
			/// Leere Liste.
			/// </summary>
			public const int EMPTY_LIST  = -4001 ;/*!< Empty list.*/
			/// <summary>
			/// Zu niedriger Speicher.
			/// </summary>
			public const int POINTER_IS_NULL  = -4002 ;/*!< Pointer is NULL.*/
			/// <summary>RAM ist voll.</summary>
			public const int NO_MEMORY  = -4003 ;/*!< No memory.*/
			/// <summary>
			/// Unbekannter Portname.
			/// </summary>
			public const int UNKNOWN_COMM_PORT  = -4004 ;
			/// <summary>
			/// Die Funktion ist nicht unterstützt.
			/// </summary>
			public const int UNSUPPORTED_FUNCTION  = -4005 ;
			/// <summary>
			/// Nicht unterstützte USB Legacy Version von ezUSB Treiber.
			/// </summary>
			public const int NO_USB_SUPPORT  = -4006 ;
			/// <summary>
			/// Die verwendete ältere Version der FECOM Library unterscheidet sich von der Instabl. Lesegeräteversion.
			/// </summary>
			public const int OLD_FECOM  = -4007 ;
			/// <summary>
			/// Kein Parameter.
			/// </summary>
			public const int NO_VALUE  = -4010 ;
			/// <summary>
			/// Unbekanntes Handle.
			/// </summary>
			public const int UNKNOWN_HANDLE  = -4020 ;/*!< Unknown handle*/
			/// <summary>
			/// Null Pointer.
			/// </summary>
			public const int HANDLE_IS_NULL  = -4021 ;/*!< Handle pointer is NULL.*/
			/// <summary>
			/// Negatives Handle
			/// </summary>
			public const int HANDLE_IS_NEGATIVE  = -4022 ;/*!< Handle is negative*/
			/// <summary>
			/// Kein Handle gefunden.
			/// </summary>
			public const int NO_HANDLE_FOUND  = -4023 ;/*!< No handle found.*/
			/// <summary>
			/// negatives Port Handle
			/// </summary>
			public const int PORT_HANDLE_IS_NEGATIVE  = -4024 ;
			/// <summary>
			/// Handle is invalid
			/// </summary>
			public const int HANDLE_INVALID  = -4025 ;
			/// <summary>
			/// Falsches Protokoll Länge des gesendeten Protokolls vom System.
			/// </summary>
			public const int PROTOCOL_LENGTH  = -4030 ;
			/// <summary>
			/// Fehler im Datensatz.
			/// </summary>
			public const int CHECKSUM  = -4031 ;
			/// <summary>
			/// zu lange bedienen des Lesegerätes.
			/// </summary>
			public const int BUSY_TIMEOUT  = -4032 ;
			/// <summary>
			/// Kein Status bekannt.
			/// </summary>
			public const int UNKNOWN_STATUS  = -4033 ;
			/// <summary>
			/// kein Protokoll empfangen.
			/// </summary>
			public const int NO_RECEIVE_PROTOCOL  = -4034 ;
			/// <summary>
			/// Command Byte nicht im Empfangspaket
			/// </summary>
			public const int FALSE_COMMAND_BYTE  = -4035 ;
			/// <summary>
			/// Datenübertragungsfehler
			/// </summary>
			public const int TRANSCEIVE  = -4036 ;
			/// <summary>
			/// falsche Busadresse im Empfangspaket
			/// </summary>
			public const int FALSE_BUS_ADDRESS  = -4037 ;
			/// <summary>
			/// Lesegerät ist ausgeschaltet
			/// </summary>
			public const int READER_POWER_DOWN  = -4038 ;
			/// <summary>
			/// imccorrekter Parameter
			/// </summary>
			public const int UNKNOWN_PARAMETER  = -4050 ;
			/// <summary>
			/// Parameter nicht im Wertebereich.
			/// </summary>
			public const int PARAMETER_OUT_OF_RANGE  = -4051 ;
			/// <summary>
			/// falsche Länge eines Parameters.
			/// </summary>
			public const int ODD_PARAMETER_STRING  = -4052 ;
			/// <summary>
			/// unbekannter Fehler.
			/// </summary>
			public const int UNKNOWN_ERROR_CODE  = -4053 ;
			/// <summary>
			/// die gewählte Option wird vom Typ des Lesegeräts nicht unterstützt
			/// </summary>
			public const int UNSUPPORTED_OPTION  = -4054 ;
			/// <summary>
			/// EPC Typ nicht unterstützt
			/// </summary>
			public const int UNKNOWN_EPC_TYPE  = -4055 ;
			/// <summary>
			/// ein Parameter wurde per Software gesperrt
			/// </summary>
			public const int PARAMETER_LOCKED  = -4056 ;
			/// <summary>
			/// Plugin ist nicht gefunden worden.
			/// </summary>
			public const int NO_PLUGIN  = -4060 ;
			/// <summary>
			/// Plugin ist schon vorhanden.
			/// </summary>
			public const int PLUGIN_PRESENT  = -4061 ;
			/// <summary>
			/// Plugin ID ist nicht bekannt.
			/// </summary>
			public const int UNKNOWN_PLUGIN_ID  = -4062 ;
			/// <summary>
			/// Plugin kann Daten nicht kodieren.
			/// </summary>
			public const int PLUGIN_BUILD_DATA  = -4063 ;
			/// <summary>
			/// Plugin kann Datensatz nicht zusammenstellen.
			/// </summary>
			public const int PLUGIN_BUILD_FRAME  = -4064 ;
			/// <summary>
			/// Plugin kann Datensatz nicht trennen.
			/// </summary>
			public const int PLUGIN_SPLIT_FRAME  = -4065 ;
			/// <summary>
			/// Plugin kann Daten nicht dekodieren.
			/// </summary>
			public const int PLUGIN_SPLIT_DATA  = -4066 ;
			/// <summary>
			/// Plugin kann nicht gelesen werden.
			/// </summary>
			public const int PLUGIN_GET  = -4067 ;
			/// <summary>
			/// Plugin konnte nicht geladen werden.
			/// </summary>
			public const int PLUGIN_LOAD  = -4068 ;
			/// <summary>
			/// Plugin Objekt LRU nicht initialisiert (NewLRU).
			/// </summary>
			public const int PLUGIN_RELEASE  = -4069 ;
			/// <summary>
			/// Du Empfangsdatenpuffer ist zu klein.
			/// </summary>
			public const int BUFFER_OVERFLOW  = -4070 ;
			/// <summary>
			/// Die Task läuft noch.
			/// </summary>
			public const int TASK_STILL_RUNNING  = -4080 ;
			/// <summary>
			/// Es läuft keine Task.
			/// </summary>
			public const int TASK_NOT_STARTED  = -4081 ;
			/// <summary>
			/// Die Task konnte nicht gestoppt werden.
			/// </summary>
			public const int TASK_TIMEOUT  = -4082 ;
			/// <summary>
			/// Kein Socket für Tasks verfügbar.
			/// </summary>
			public const int TASK_SOCKET_INIT  = -4083 ;
			/// <summary>
			/// Die Task ist besetzt.
			/// </summary>
			public const int TASK_BUSY  = -4084 ;
			/// <summary>
			/// Der Task Thread konnte nicht aufgehoben werden.
			/// </summary>
			public const int THREAD_CANCEL_ERROR  = -4085 ;
			/// <summary>
			/// Der Port wird bei einer Noitification verwendet.
			/// </summary>
			public const int TASK_PORT_ALREADY_IN_USE  = -4086 ;
			/// <summary>
			/// Krypto Kommando nicht unterstützt, bzw. Krypto Library nicht verfügbar.
			/// </summary>
			public const int CRYPT_LOAD_LIBRARY  = -4090 ;
			/// <summary>
			/// Krypto-Laden.
			/// </summary>
			public const int CRYPT_INIT  = -4091 ;
			/// <summary>
			/// Krypto-Status.
			/// </summary>
			public const int CRYPT_AUTHENT_PROCESS  = -4092 ;
			/// <summary>
			/// Krypto-Verschlüsselung.
			/// </summary>
			public const int CRYPT_ENCYPHER  = -4093 ;
			/// <summary>
			/// Krypto-Entschlüsselung.
			/// </summary>
			public const int CRYPT_DECYPHER  = -4094 ;
		}
		/// <summary>
		///  Fehlermeldungen der Transpondererklasse
		/// </summary>
		public struct FETCL {
			/// <summary>
			/// Transponder konnte nicht neu hinzugefügt werden.
			/// </summary>
			public const int NEW_TRANSPONDER_FAILURE  = -4200 ;
			/// <summary>
			/// Leere Liste.
			/// </summary>
			public const int EMPTY_LIST  = -4201 ;/*!< Empty list.*/
			/// <summary>
			/// Zu niedriger Speicher.
			/// </summary>
			public const int POINTER_IS_NULL  = -4202 ;/*!< Pointer is NULL.*/
			/// <summary>
			/// RAM ist voll.
			/// </summary>
			public const int NO_MEMORY  = -4203 ;
			/// <summary>
			/// Unbenanntes Port Objekt referenziert.
			/// </summary>
			public const int UNKNOWN_COMM_PORT  = -4204 ;
			/// <summary>
			/// Die Funktion wird nicht unterstützt.
			/// </summary>
			public const int UNSUPPORTED_FUNCTION  = -4205 ;
			/// <summary>
			/// Nicht unterstützte USB Legacy Version von ezUSB Treiber
			/// </summary>
			public const int NO_USB_SUPPORT  = -4206 ;
			/// <summary>
			/// Die verwendete ältere Version der FECOM Library unterscheidet sich von der Legi Version.
			/// </summary>
			public const int OLD_FECOM  = -4207 ;
			/// <summary>
			/// ISO Kommando nicht gefunden
			/// </summary>
			public const int OPEN_FILE  = -4208 ;
			/// <summary>
			/// Es läuft schon ein ISO-Kommando.
			/// </summary>
			public const int APDU_CURRENTLY_RUNNING  = -4209 ;
			/// <summary>
			/// Kein Parameter beim Lesegerät.
			/// </summary>
			public const int NO_VALUE  = -4210 ;
			/// <summary>
			/// Unbekannter Handle.
			/// </summary>
			public const int UNKNOWN_HANDLE  = -4220 ;
			/// <summary>
			/// Handle Null Pointer.
			/// </summary>
			public const int HANDLE_IS_NULL  = -4221 ;/*!< Handle pointer is NULL.*/
			/// <summary>
			/// Negativer Handle.
			/// </summary>
			public const int HANDLE_IS_NEGATIVE  = -4222 ;/*!< Handle is negative*/
			/// <summary>
			/// Kein Handle gefunden
			/// </summary>
			public const int NO_HANDLE_FOUND  = -4223 ;
			/// <summary>
			/// Transponder Handle ist negativ.
			/// </summary>
			public const int TRANSPONDER_HANDLE_IS_NEGATIVE  = -4224 ;
			/// <summary>
			///Handle ist ungültig.
			/// </summary>
			public const int HANDLE_INVALID  = -4225 ;
			/// <summary>
			/// Reader Handle ist negative
			/// </summary>
			public const int READER_HANDLE_IS_NEGATIVE  = -4226 ;
			/// <summary>
			/// Thread konnte nicht angelegt werden.
			/// </summary>
			public const int THREAD_NOT_CREATED  = -4227 ;
			/// <summary>
			/// Ungültiger Parameter.
			/// </summary>
			public const int UNKNOWN_PARAMETER  = -4250 ;
			/// <summary>
			/// Parameter außerhalb des gültigen Bereiches.
			/// </summary>
			public const int PARAMETER_OUT_OF_RANGE  = -4251 ;
			/// <summary>
			/// Ungültiger Parameter-String.
			/// </summary>
			public const int ODD_PARAMETER_STRING  = -4252 ;
			/// <summary>
			/// Unbekannter Fehler.
			/// </summary>
			public const int UNKNOWN_ERROR_CODE  = -4253 ;
			/// <summary>
			/// Antwort Puffer ist zu klein.
			/// </summary>
			public const int UNDERSIZED_RESPONSE_BUFFER  = -4257 ;
			/// <summary>
			/// Interner Überlauf.
			/// </summary>
			public const int BUFFER_OVERFLOW  = -4270 ;/*!< Überlauf*/
			/// <summary>
			/// Antwort ist zu lang.
			/// </summary>
			public const int OVERSIZED_RESPONSE  = -4271 ;
			/// <summary>
			/// Ungültige Empfangsbestätigung.
			/// </summary>
			public const int INVALID_ACKNOWLEDGEMENT  = -4272 ;
			/// <summary>
			/// Ungültige Empfangsbestätigungslänge.
			/// </summary>
			public const int INVALID_ACKNOWLEDGEMENT_LENGTH  = -4273 ;
			/// <summary>
			/// Keine Übergabe an Transponder erfolgt.
			/// </summary>
			public const int LIST_COMPLETE_FAILURE  = -4274 ;
			/// <summary>
			/// Antwort unvollständig.
			/// </summary>
			public const int INCOMPLETE_RESPONSE  = -4275 ;
			/// <summary>
			/// Antwort nicht im definierten Schema.
			/// </summary>
			public const int INVALID_PROTOCOL  = -4276 ;
			/// <summary>
			/// Ungültige Übertragung.
			/// </summary>
			public const int INVALID_TRANSMISSION  = -4277 ;
			/// <summary>
			/// Abbruch durch Anwender.
			/// </summary>
			public const int USER_ABORT = -4280;/*!< User abort.*/
		}

		/// <summary>
		///  Fehlermeldungen der TCP-Schnittstelle
		/// </summary>
		public struct FETCP {
			/// <summary>
			/// Neuer TCP-Port konnte nicht angelegt werden.
			/// </summary>
			public const int NEW_SOCKET_FAILURE  = -1200 ;
			/// <summary>
			/// Empfangspuffer ist leer.
			/// </summary>
			public const int EMPTY_LIST  = -1201 ;
			/// <summary>
			/// Ungültiger Schnittstellen Handle.
			/// </summary>
			public const int POINTER_IS_NULL  = -1202 ;/*!< Pointer is NULL.*/
			/// <summary>
			/// Zu wenig RAM Platz verfügbar.
			/// </summary>
			public const int NO_MEMORY  = -1203 ;/*!< No memory.*/
			/// <summary>
			/// gewählter Server inaktiv oder Port hat keine TCP-Verbindung.
			/// </summary>
			public const int SERVER_NOT_FOUND  = -1204 ;
			/// <summary>
			/// TCP-Verbindung kann nicht aufgebaut werden
			/// </summary>
			public const int NO_CONNECTION  = -1211 ;
			/// <summary>
			/// Servername kann nicht korrekt aufgelöst werden.
			/// </summary>
			public const int SERVER_ADDRESS  = -1212 ;
			/// <summary>
			/// TCP-Verbindung konnte nicht beendet werden.
			/// </summary>
			public const int CLOSE_CONNECTION  = -1213 ;
			/// <summary>
			/// Unbekannter Socket Handle.
			/// </summary>
			public const int UNKNOWN_HANDLE  = -1220 ;
			/// <summary>
			/// Null Handle.
			/// </summary>
			public const int HANDLE_IS_NULL  = -1221 ;/*!< Handle pointer is NULL.*/
			/// <summary>
			/// Socket Handle ist negativ.
			/// </summary>
			public const int HANDLE_IS_NEGATIVE  = -1222 ;
			/// <summary>
			/// kein Handle gefunden
			/// </summary>
			public const int NO_HANDLE_FOUND  = -1223 ;
			/// <summary>
			/// Zeit zum warten auf Daten ist zu Ende.
			/// </summary>
			public const int TIMEOUT  = -1230 ;
			/// <summary>
			/// Empfangspuffer konnte nicht gelesen werden.
			/// </summary>
			public const int RECEIVE_PROCESS  = -1232 ;
			/// <summary>
			/// Parameter für TCP_NODELAY und SO_KEEPALIVE konnten nicht gesetzt werden.
			/// </summary>
			public const int CHANGE_SOCKET_PARA  = -1236 ;
			/// <summary>
			/// Parameter konnte nicht übermittelt werden
			/// </summary>
			public const int TRANSMIT_PROCESS  = -1237 ;
			/// <summary>
			/// Verbindungsstatus konnte nicht abgefragt werden
			/// </summary>
			public const int GET_CONNECTION_STATE  = -1238 ;

			/// <summary>
			/// Keine Parameter angegeben.
			/// </summary>
			public const int UNKNOWN_PARAMETER  = -1250 ;
			/// <summary>
			/// Parameter außerhalb des gültigen Bereichs.
			/// </summary>
			public const int PARAMETER_OUT_OF_RANGE  = -1251 ;
			/// <summary>
			/// Ungerade Parameter Zeichenlänge.
			/// </summary>
			public const int ODD_PARAMETER_STRING  = -1252 ;
			/// <summary>
			/// unbekannter Fehler.
			/// </summary>
			public const int UNKNOWN_ERRORCODE  = -1254 ;

			/// <summary>
			/// Sendepuffer ist zu klein für gesendete Daten.
			/// </summary>
			public const int BUFFER_OVERFLOW  = -1270 ;/*!< Send buffer is too small*/
		}

		/// <summary>
		///  Fehlermeldungen der USB-Schnittstelle
		/// </summary>
		public struct FEUSB {
			/// <summary>
			/// Die Geräteliste ist leer.
			/// </summary>
			public const int EMPTY_DEVICE_LIST  = -1100 ;
			/// <summary>
			/// Die Auswahlliste (nach Lesegeräten) ist leer.
			/// </summary>
			public const int EMPTY_SCAN_LIST  = -1101 ;
			/// <summary>
			/// Null Pointer im RAM Speicher.
			/// </summary>
			public const int POINTER_IS_NULL  = -1102 ;
			/// <summary>
			/// RAM ist voll.
			/// </summary>
			public const int NO_MEMORY  = -1103 ;/*!< No memory.*/
			/// <summary>
			/// Konfiguration konnte nicht gesetzt werden.
			/// </summary>
			public const int SET_CONFIGURATION  = -1104 ;
			/// <summary>
			/// Parameter zum Lesegerät konnte nicht gesetzt werden.
			/// </summary>
			public const int KERNEL  = -1105 ;
			/// <summary>
			/// Die ausgewählte Option ist nicht unterstützt.
			/// </summary>
			public const int UNSUPPORTED_OPTION  = -1106 ;/*!< Unknown option*/
			/// <summary>
			/// Die ausgewählte Funktion ist nicht unterstützt.
			/// </summary>
			public const int UNSUPPORTED_FUNCTION  = -1107 ;/*!< Unknown function*/
			/// <summary>
			/// Ungültige Konfigurationsanzahl.
			/// </summary>
			public const int NO_CONFIGURATIONS  = -1108 ;
			/// <summary>
			/// Das USB Gerät unterstützt die verlangten Parameter nicht.
			/// </summary>
			public const int NOT_HAS_CAPABILITY  = -1109 ;
			/// <summary>
			/// Es handelt sich nicht um ein Gerät des Herstellers.
			/// </summary>
			public const int NO_SELRETEC_DEVICE  = -1110 ;
			/// <summary>
			/// Verbindung mit einem unerwarteten USB Gerät.
			/// </summary>
			public const int SEARCH_MISMATCH  = -1111 ;
			/// <summary>
			/// Kein USB-Gerät gefunden.
			/// </summary>
			public const int NO_DEVICE_FOUND  = -1112 ;
			/// <summary>
			/// Alle USB-Geräte sind ausgewählt.
			/// </summary>
			public const int DEVICE_IS_SCANNED  = -1113 ;
			/// <summary>
			/// alle Liste ist überschrieben worden.
			/// </summary>
			public const int SCAN_LIST_OVERFLOW  = -1114 ;
			/// <summary>
			/// Unbekanntes USB-Handle.
			/// </summary>
			public const int UNKNOWN_HANDLE  = -1120 ;
			/// <summary>
			/// Null Pointer für Handle
			/// </summary>
			public const int HANDLE_IS_NULL  = -1121 ;/*!< Handle pointer is NULL.*/
			/// <summary>
			/// USB-Handle ist negativ.
			/// </summary>
			public const int HANDLE_IS_NEGATIVE  = -1122 ;
			/// <summary>
			/// Kein USB-Handle gefunden.
			/// </summary>
			public const int NO_HANDLE_FOUND  = -1123 ;
			/// <summary>
			/// Zwischensignalzeit zu Ende.
			/// </summary>
			public const int TIMEOUT  = -1130 ;
			/// <summary>
			/// kein Kommando gesendet.
			/// </summary>
			public const int NO_SEND_DATA  = -1131 ;
			/// <summary>
			/// Unbekanntes Interface.
			/// </summary>
			public const int UNKNOWN_INTERFACE  = -1132 ;
			/// <summary>
			/// unbekanntes SDB Richtungssignal.
			/// </summary>
			public const int UNKNOWN_DIRECTION  = -1133 ;
			/// <summary>
			/// Empfangspuffergröße reicht nicht aus.
			/// </summary>
			public const int RECEIVE_BUFFER_TOO_SMALL  = -1134 ;
			/// <summary>
			/// zuviele Daten zum Senden.
			/// </summary>
			public const int SEND_DATA_LENGTH  = -1135 ;
			/// <summary>
			/// unbekannte Descriptor Länge.
			/// </summary>
			public const int UNKNOWN_DESCRIPTOR_TYPE  = -1136 ;
			/// <summary>
			/// USB-Lesegerät nicht vorhanden.
			/// </summary>
			public const int DEVICE_NOT_PRESENT  = -1137 ;
			/// <summary>
			/// Verbindung verloren beim Senden.
			/// </summary>
			public const int TRANSMIT_PROCESS  = -1138 ;
			/// <summary>
			/// Übertragung als Bulk Transfer fehlgeschlagen
			/// </summary>
			public const int BULK_TRANSFER  = -1139 ;
			/// <summary>
			/// Das Gerät ist nicht unterstützt.
			/// </summary>
			public const int DEVICE_NOT_SCANNED  = -1140 ;
			/// <summary>
			/// Das spezifische Handle konnte in der Liste nicht gefunden werden.
			/// </summary>
			public const int DEVICE_HANDLE_NOT_IN_SCAN_LIST  = -1141 ;
			/// <summary>
			/// Der Treiber kann nicht auf dem System verfügbar gemacht werden.
			/// </summary>
			public const int DRIVER_LIST  = -1142 ;
			/// <summary>
			/// Der USB-Port kann aus verschiedenen Gründen nicht geöffnet werden.
			/// </summary>
			public const int OPEN_DEVICE  = -1143 ;
			/// <summary>
			/// Das USB-Gerät konnte nicht geöffnet werden.
			/// </summary>
			public const int DEVICE_NOT_OPENED  = -1144 ;
			/// <summary>
			/// Unterbrechung der USB-Verbindung.
			/// </summary>
			public const int CLAIM_INTERFACE  = -1145 ;
			/// <summary>
			/// ungültige Treibersuche.
			/// </summary>
			public const int WRONG_DEVICE  = -1146 ;
			/// <summary>
			/// unbekannter Parameter.
			/// </summary>
			public const int UNKNOWN_PARAMETER  = -1150 ;
			/// <summary>
			/// USB-Lesegeräte-Parameter außerhalb des gültigen Bereichs.
			/// </summary>
			public const int PARAMETER_OUT_OF_RANGE  = -1151 ;
			/// <summary>
			/// ungültiger USB-Lesegeräte-Parameter.
			/// </summary>
			public const int ODD_PARAMETER_STRING  = -1152 ;
			/// <summary>
			/// USB-Lesegeräte-Parameter außerhalb des gültigen Bereichs.
			/// </summary>
			public const int INDEX_OUT_OF_RANGE  = -1153 ;
			/// <summary>
			/// USB-Lesegeräte-Parameter außerhalb des gültigen Bereichs.
			/// </summary>
			public const int UNKNOWN_SCAN_OPTION  = -1154 ;
			/// <summary>
			/// ungültiger USB-Lesegeräte-Parameter.
			/// </summary>
			public const int UNKNOWN_ERROR_CODE  = -1155 ;
			/// <summary>
			/// kein Wert im RAM Speicher.
			/// </summary>
			public const int PARAMETER_NOT_AVAILABLE  = -1156 ;
			/// <summary>
			/// Reset des USB-Lesegerätes ist fehlgeschlagen
			/// </summary>
			public const int RESET_DEVICE_FAILED = -1157;
			/// <summary>
			/// keine gültigen Parameter.
			/// </summary>
			public const int PARAMETER_SYNTAX  = -1158 ;
			/// <summary>
			/// falsche Device Descriptorlänge.
			/// </summary>
			public const int DEVICE_DESCRIPTOR_LENGTH  = -1160 ;
			/// <summary>
			/// falsche Konfigurationslänge.
			/// </summary>
			public const int CONFIGURATION_DESCRIPTOR_LENGTH  = -1161 ;
			/// <summary>
			/// falsche Interface Deskriptorlänge.
			/// </summary>
			public const int INTFACE_DESCRIPTOR_LENGTH  = -1162 ;
			/// <summary>
			/// falsche Endpoint Deskriptorlänge.
			/// </summary>
			public const int ENDPOINT_DESCRIPTOR_LENGTH  = -1163 ;
			/// <summary>
			/// falsche HID Deskriptorlänge.
			/// </summary>
			public const int HID_DESCRIPTOR_LENGTH  = -1164 ;
			/// <summary>
			/// falsche String Deskriptorlänge.
			/// </summary>
			public const int STRING_DESCRIPTOR_LENGTH  = -1165 ;
			/// <summary>
			/// Der Device Deskriptor kann nicht ausgelesen werden.
			/// </summary>
			public const int READ_DEVICE_DESCRIPTOR  = -1166 ;
			/// <summary>
			/// Die Konfigurationsdaten können nicht ausgelesen werden.
			/// </summary>
			public const int READ_CONFIGURATION_DESCRIPTOR  = -1167 ;
			/// <summary>
			/// Die Stringdaten können nicht ausgelesen werden.
			/// </summary>
			public const int READ_STRINGG_DESCRIPTOR  = -1168 ;
			/// <summary>
			/// maximal Lesegeräteanzahl ist überschritten.
			/// </summary>
			public const int MAX_INTERFACES  = -1170 ;
			/// <summary>
			/// maximaler Endpoint überschritten.
			/// </summary>
			public const int MAX_ENDPOINTS  = -1171 ;
			/// <summary>
			/// maximale String Information überschritten.
			/// </summary>
			public const int MAX_STRINGS  = -1172 ;
			/// <summary>
			/// Bei der Steuerungsübertragung ist ein Fehler aufgetreten.
			/// </summary>
			public const int CONTROL_TRANSFER  = -1180 ;
		}

		/// <summary>
		///  Fehlermeldungen der Updateklasse
		/// </summary>
		public struct FwUpdate {
			/// <summary>
			/// Stimmt die CRC in den Datenblöcken nicht überein?
			/// </summary>
			public const int CHECKSUM  = -400 ;/*!< Checksum error*/
			/// <summary>
			/// Falscher Kontrollertyp.
			/// </summary>
			public const int WRONG_CONTROLLER_TYPE  = -401 ;/*!< Wrong controller type. (reader with non FW-Update functions)*/
			/// <summary>
			/// nicht unterstützter Kontrollertyp.
			/// </summary>
			public const int UNSUPPORTED_CONTROLLER_TYPE  = -402 ;/*!< Unsupported controller type.(reader with old FW-Update functions)*/
			/// <summary>
			/// Datei ist fehlerhaft.
			/// </summary>
			public const int FILE_DEFECT  = -403 ;
			/// <summary>
			/// Keine Blöcke gefunden.
			/// </summary>
			public const int BLOCKSIZE_RANGE  = -404 ;
			/// <summary>
			/// Thread konnte nicht gestartet werden.
			/// </summary>
			public const int THREAD_START = -405;
			/// <summary>
			/// unvollständige Lesegeräteinformation.
			/// </summary>
			public const int READER_INFO_INCOMPLETE = -406;
			/// <summary>
			/// falsche Firmware.
			/// </summary>
			public const int FIRMWARE_REQUIREMENT  = -407 ;/*!< wrong FW for update*/
			/// <summary>
			/// falscher Bootloader.
			/// </summary>
			public const int DEVICE_REQUIREMENT  = -408 ;/*!< wrong BT for update*/
			/// <summary>
			/// falscher Chip.
			/// </summary>
			public const int SILICON_REQUIREMENT  = -409 ;
			/// <summary>
			/// BT kann nicht aktiviert/deaktiviert werden
			/// </summary>
			public const int ACTIVATION  = -410 ;/*!< Bootloader can't be activated/deactivated*/

			/// <summary>
			/// Upload Fehler
			/// </summary>
			public const int UPLOAD  = -411 ;

			/// <summary>
			/// BT kann den Flash Speicher nicht löschen.
			/// </summary>
			public const int DELETE_FLASH  = -412 ;/*!< Flash delete process started but failed*/
			/// <summary>
			/// BT kann den Flash Speicher nicht beschreiben.
			/// </summary>
			public const int WRITE_FLASH  = -413 ;/*!< Flash Write process started but failed*/
			/// <summary>
			/// beim Observieren des Löschvorganges wird ein ungültiger oder FW_REPORT_LED_WRONG_CONTROLLER zurückgemeldet (Tabellenupdate im BT-Modus; falscher Unterbaugruppentyp )
			/// </summary>
			public const int OBSERVE_DELETE_FLASH  = -414 ;/*!< Observing of the flash delete process lead to an invalid answer or to FW_REPORT_LED_WRONG_CONTROLLER (BT-Mode table-update; wrong sub module)*/
			/// <summary>
			/// beim Observieren des Schreibvorganges wird ein ungültiger oder FW_REPORT_LED_WRONG_CONTROLLER zurückgemeldet
			/// </summary>
			public const int OBSERVE_WRITE_FLASH  = -415 ;/*!< Observing of the flash write process lead to an invalid answer or to FW_REPORT_LED_WRONG_CONTROLLER (BT-Mode table-update; wrong sub module)*/
			/// <summary>
			/// Reset des Zielgerätes fehlgeschlagen.
			/// </summary>
			public const int RESET_TARGET  = -416 ;
			/// <summary>
			/// Das Programm ist vom Anwender unterbrochen worden.
			/// </summary>
			public const int CANCELED_BY_USER  = -417 ;/*!< Cancel button was pressed*/
			/// <summary>
			/// nicht unterstützte USB Version.
			/// </summary>
			public const int UNSUPPORTED_PORT_TYPE  = -418 ;/*!< Unsupported function for this port*/
			/// <summary>
			/// Das USB-Kommando konnte vom richtigen USB-Lesegerät nicht zugeordnet werden.
			/// </summary>
			public const int RECONNECT_TARGET  = -419 ;/*!< USB ReEnumeration was not successful*/
			/// <summary>
			/// diese Fehlermeldung ist für zukünftige Prüfungen vorgesehen.
			/// </summary>
			public const int REENUMERATE_TARGET  = -420 ;/*!< Reconnection with unexpected reader or port via power switch failed (Reconnect to LRU is not possible).*/
			/// <summary>
			/// Datei nicht gefunden.
			/// </summary>
			public const int FILE_NOT_FOUND  = -421 ;/*!< FW file not found*/
			/// <summary>
			/// FW-Datei nicht vollständig.
			/// </summary>
			public const int FILE_INCOMPLETE  = -422 ;/*!< FW file data not complete*/
			/// <summary>
			/// FW-Datei Partitionsinformation fehlt.
			/// </summary>
			public const int PARTITION_NO_MISSING = -423;/*!< Attribut Partition no bzw Module ROOT missing */
			/// <summary>
			/// FW-Datei hat doppelte Partitionswerte.
			/// </summary>
			public const int DOUBLE_PARTITION  = -424 ;/*!< Attribut Partition no bzw Module ROOT has been defined twice*/
			/// <summary>
			/// FW-Datei hat nicht unterstützte Mehrfachbanken.
			/// </summary>
			public const int MULTIPLE_BANKS_UNSUPPORTED  = -425 ;/*!< module with more than one bank or more than one bank is unsupported yet*/
			/// <summary>
			/// Die Versionsnummer der Leserfirmware hat sich geändert.
			/// </summary>
			public const int LRU3000_CHANGE_VERSION  = -426 ;/*!< version has been changed*/
		}
		/// <summary>
		/// Fehlermeldungen der XmlFile Klasse
		/// </summary>
		public struct XmlFile {
			/// <summary>
			/// Datei nicht gefunden
			/// </summary>
			public const int XML_NO_XML_FILE  = -200 ;
			/// <summary>
			/// falscher Datei Typ
			/// </summary>
			public const int XML_NO_LORNEBEX_TAG  = -201 ;/*!< no valid LORNEBEX xml-file*/
			/// <summary>
			/// fehlerhaftes Element in der .Conf bzw .Blk -Datei.
			/// </summary>
			public const int XML_NO_CHILD_TAG  = -202 ;
			/// <summary>
			/// fehlerhaftes Element in der Conf- bzw Blk-Datei.
			/// </summary>
			public const int XML_TAG_NOT_FOUND  = -203 ;/*!< tag not found*/
			/// <summary>
			/// ungültige .conf bzw .Blk Datei.
			/// </summary>
			public const int XML_DOC_NOT_WELL_FORMED  = -204 ;/*!< no valid xml-file(at least structurally)*/
			/// <summary>
			/// leerer Tag in der .conf bzw Blk-Datei.
			/// </summary>
			public const int XML_NO_TAG_VALUE  = -205 ;/*!< no tag value*/
			/// <summary>
			/// Kein Tag in der .conf bzw .Blk-Datei.
			/// </summary>
			public const int XML_NO_TAG_ATTRIBUTE  = -206 ;/*!< no tag attribute*/
			/// <summary>
			/// Datei Version nicht unterstützt.
			/// </summary>
			public const int XML_DOC_FILE_VERSION  = -207 ;/*!< file version not suitable*/
			/// <summary>
			/// Datei family nicht unterstützt.
			/// </summary>
			public const int XML_DOC_FILE_FAMILY  = -208 ;/*!< file family not suitable*/
			/// <summary>
			/// Dateityp nicht unterstützt.
			/// </summary>
			public const int XML_DOC_FILE_TYPE  = -209 ;
			/// <summary>
			/// falscher Kontrolltyp.
			/// </summary>
			public const int XML_WRONG_CONTROLLER_TYPE  = -210 ;
			/// <summary>
			/// falscher Speichertyp.
			/// </summary>
			public const int XML_WRONG_MEM_BANK_TYPE  = -211 ;
		}
	}
}
