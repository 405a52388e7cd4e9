using System;

namespace NORTAVIO.Core {
	/// <summary>
	/// Asynchrone Tasks (Benachrichtigung und Inventory).
	/// </summary>
	public sealed class IAsyncGroup {

		/// <summary>
		/// Task-ID: Inventory, einmaliger Start.
		/// </summary>
		private const int TASK_INVENTORY_ONCE = 1;
		/// <summary>
		/// Task-ID: Inventory, repetitiver Start.
		/// </summary>
		private const int TASK_INVENTORY_REPETITIVE = 2;
		/// <summary>
		/// Task-ID: Benachrichtigung.
		/// </summary>
		private const int TASK_NOTIFICATION = 3;

		/// <summary>
		/// Artibut auf das Hauptobjekt.
		/// </summary>
		private ReaderModule m_Parent;
		/// <summary>
		/// Attribut auf das Reader Objekt.
		/// </summary>
		private LORNEBEX.FedmIscReader m_Reader;
		/// <summary>
		/// Hilfesobjekt.
		/// </summary>
		private InnerSubscriber m_InnerSubscriber;
		/// <summary>
		/// Empfänger der Benachrichtigungen.
		/// </summary>
		private INotificationListener m_NotificationListener;
		/// <summary>
		/// Empfänger der Inventory-Ereignisse.
		/// </summary>
		private IInventoryListener m_InventoryListener;
		/// <summary>
		/// Standardoptionen (Keep-Alive)
		/// </summary>
		private LORNEBEX.FedmTaskOption m_opt;

		/// <summary>
		///  initialisiert die Attribute.
		/// </summary>
		/// <param name="parent">Hauptklasse der FEDM-Wrapper.</param>
		/// <param name="reader">Lesgerät</param>
		internal IAsyncGroup(ReaderModule parent, LORNEBEX.FedmIscReader reader) {
			m_Parent = parent;
			m_Reader = reader;
			m_InnerSubscriber = new InnerSubscriber(this);
			m_opt = new LORNEBEX.FedmTaskOption();
			m_opt.KeepAlive = true;
			m_opt.KeepAliveIdleTime = 500;
			m_opt.KeepAliveIntervalTime = 500;
			m_NotificationListener = null;
			m_InventoryListener = null;
		}

		/// <summary>
		/// Starten der NotificationTask
		/// </summary>
		/// <param name="portNumber">Port Nummer</param>
		/// <param name="listener">Ankommende Information per Ereignishandler bearbeiten</param>
		/// <param name="withAck">Start mit Antwortsignal</param>
		public void StartNotificationTask(int portNumber, INotificationListener listener, bool withAck) {
			if (this.m_NotificationListener != null || this.m_InventoryListener != null) {
				throw new FeException(ErrorCode.GetErrorText(ErrorCode.TASK_STILL_RUNNING), ErrorCode.TASK_STILL_RUNNING);
			}
			try {
				LORNEBEX.FedmTaskOption option = new LORNEBEX.FedmTaskOption();
				option.IPPort = portNumber;
				if (withAck)
					option.NotifyWithAck = 1;
				else
					option.NotifyWithAck = 0;

				option.KeepAlive = m_opt.KeepAlive;
				option.KeepAliveIdleTime = m_opt.KeepAliveIdleTime;
				option.KeepAliveIntervalTime = m_opt.KeepAliveIntervalTime;
				this.m_NotificationListener = listener;
				try {
					this.m_Reader.StartAsyncTask(TASK_NOTIFICATION, this.m_InnerSubscriber, option);
				} catch {
					this.m_NotificationListener = null;
					throw;
				}
			} catch (LORNEBEX.FedmException ex) {
				throw new FeException(ex);
			} catch (LORNEBEX.FePortDriverException ex) {
				throw new FeException(ex);
			} catch (LORNEBEX.FeReaderDriverException ex) {
				throw new FeException(ex);
			}
		}

		/// <summary>
		/// Starten der NotificationTask mit verschlüsselter Kommunikation
		/// </summary>
		/// <param name="portNumber">Port Nummer</param>
		/// <param name="listener">Ankommende Information per Ereignishandler bearbeiten</param>
		/// <param name="withAck">Start mit Antwortsignal</param>
		/// <param name="authentType">Authent-Type: 0 = AES128, 1 = AES192, 2 = AES256</param>
		/// <param name="authentKey">Authent-Key: Hexastring für Key auf der Lesegeräteseite</param>
		public void StartNotificationTask(int portNumber, INotificationListener listener, bool withAck, int authentType, string authentKey) {
			if (this.m_NotificationListener != null || this.m_InventoryListener != null) {
				throw new FeException(ErrorCode.GetErrorText(ErrorCode.TASK_STILL_RUNNING), ErrorCode.TASK_STILL_RUNNING);
			}
			if (authentType == 0 && authentKey.Length != 32) {
				throw new FeException("AES128 selected, but Length of Authent-Key != 32", ErrorCode.PARAMETER);
			} else if (authentType == 1 && authentKey.Length != 48) {
				throw new FeException("AES192 selected, but Length of Authent-Key != 48", ErrorCode.PARAMETER);
			} else if (authentType == 2 && authentKey.Length != 64) {
				throw new FeException("AES256 selected, but Length of Authent-Key != 64", ErrorCode.PARAMETER);
			}
			try {
				LORNEBEX.FedmTaskOption option = new LORNEBEX.FedmTaskOption();
				option.IPPort = portNumber;
				option.KeepAlive = m_opt.KeepAlive;
				option.KeepAliveIdleTime = m_opt.KeepAliveIdleTime;
				option.KeepAliveIntervalTime = m_opt.KeepAliveIntervalTime;
				if (withAck)
					option.NotifyWithAck = 1;
				else
					option.NotifyWithAck = 0;

				option.CryptoMode = true;
				option.AuthentKey = authentKey;

				this.m_NotificationListener = listener;
				try {
					this.m_Reader.StartAsyncTask(TASK_NOTIFICATION, this.m_InnerSubscriber, option);
				} catch {
					this.m_NotificationListener = null;
					throw;
				}
			} catch (LORNEBEX.FedmException ex) {
				throw new FeException(ex);
			} catch (LORNEBEX.FePortDriverException ex) {
				throw new FeException(ex);
			} catch (LORNEBEX.FeReaderDriverException ex) {
				throw new FeException(ex);
			}
		}

		/// <summary>
		/// Starten der InventoryTask
		/// </summary>
		/// <param name="timeout">Inventory-Timeout</param>
		/// <param name="listener">Ankommende Information per Ereignishandler bearbeiten</param>
		/// <param name="repetitive">repetitiver oder nur einmaliger Start</param>
		public void StartInventoryTask(byte timeout, IInventoryListener listener, bool repetitive) {
			if (this.m_NotificationListener != null || this.m_InventoryListener != null) {
				throw new FeException(ErrorCode.GetErrorText(ErrorCode.TASK_STILL_RUNNING), ErrorCode.TASK_STILL_RUNNING);
			}
			try {
				LORNEBEX.FedmTaskOption option = new LORNEBEX.FedmTaskOption();
				option.InventoryTimeout = timeout;
				this.m_InventoryListener = listener;
				try {
					if (repetitive) {
						this.m_Reader.StartAsyncTask(TASK_INVENTORY_REPETITIVE, this.m_InnerSubscriber, option);
					} else {
						this.m_Reader.StartAsyncTask(TASK_INVENTORY_ONCE, this.m_InnerSubscriber, option);
					}
				} catch {
					this.m_InventoryListener = null;
					throw;
				}
			} catch (LORNEBEX.FedmException ex) {
				throw new FeException(ex);
			} catch (LORNEBEX.FePortDriverException ex) {
				throw new FeException(ex);
			} catch (LORNEBEX.FeReaderDriverException ex) {
				throw new FeException(ex);
			}
		}

		/// <summary>
		/// Starten der InventoryTask mit verschlüsselter Kommunikation
		/// </summary>
		/// <param name="timeout">Inventory-Timeout</param>
		/// <param name="listener">Ankommende Information per Ereignishandler bearbeiten</param>
		/// <param name="repetitive">repetitiver oder nur einmaliger Start</param>
		/// <param name="authentType">Authent-Type: 0 = AES128, 1 = AES192, 2 = AES256</param>
		/// <param name="authentKey">Authent-Key: Hexastring für Key auf der Lesegeräteseite</param>
		public void StartInventoryTask(byte timeout, IInventoryListener listener, bool repetitive, int authentType, string authentKey) {
			if (this.m_NotificationListener != null || this.m_InventoryListener != null) {
				throw new FeException(ErrorCode.GetErrorText(ErrorCode.TASK_STILL_RUNNING), ErrorCode.TASK_STILL_RUNNING);
			}
			if (authentType == 0 && authentKey.Length != 32) {
				throw new FeException("AES128 selected, but Length of Authent-Key != 32", ErrorCode.PARAMETER);
			} else if (authentType == 1 && authentKey.Length != 48) {
				throw new FeException("AES192 selected, but Length of Authent-Key != 48", ErrorCode.PARAMETER);
			} else if (authentType == 2 && authentKey.Length != 64) {
				throw new FeException("AES256 selected, but Length of Authent-Key != 64", ErrorCode.PARAMETER);
			}
			try {
				LORNEBEX.FedmTaskOption option = new LORNEBEX.FedmTaskOption();
				option.InventoryTimeout = timeout;
				option.CryptoMode = true;
				option.AuthentKey = authentKey;
				this.m_InventoryListener = listener;
				try {
					if (repetitive) {
						this.m_Reader.StartAsyncTask(TASK_INVENTORY_REPETITIVE, this.m_InnerSubscriber, option);
					} else {
						this.m_Reader.StartAsyncTask(TASK_INVENTORY_ONCE, this.m_InnerSubscriber, option);
					}
				} catch {
					this.m_InventoryListener = null;
					throw;
				}
			} catch (LORNEBEX.FedmException ex) {
				throw new FeException(ex);
			} catch (LORNEBEX.FePortDriverException ex) {
				throw new FeException(ex);
			} catch (LORNEBEX.FeReaderDriverException ex) {
				throw new FeException(ex);
			}
		}


		/// <summary>
		/// startet die geladene InventoryTask.
		/// </summary>
		public void TriggerInventoryTask() {
			this.m_Reader.TriggerAsyncTask();
		}

		/// <summary>
		/// stoppt die aktuelle Task
		/// </summary>
		/// <returns>0 bei keinem Fehler</returns>
		public int Stop() {
			int retCode = this.m_Reader.CancelAsyncTask();
			if (retCode == 0) {
				if (this.m_NotificationListener != null) {
					this.m_NotificationListener = null;
					return retCode;
				} else if (this.m_InventoryListener != null) {
					this.m_InventoryListener = null;
					return retCode;
				}
			}
			return retCode;
		}

		/// <summary>
		/// setzt die Keep-Alive Parameter für die NotificationTask
		/// </summary>
		/// <param name="enableKeepAlive">Keep alive einschalten</param>
		/// <param name="keepAliveIdleTime">TCP_KEEPALIVE Option</param>
		/// <param name="keepAliveProbeCount">TCP_KEEPCNT Option (wird nicht verwendet)</param>
		/// <param name="keepAliveIntervalTime">TCP_KEEPINTVL Option</param>
		/// <returns>immer 0</returns>
		public int SetKeepAlivePara(bool enableKeepAlive, int keepAliveIdleTime, int keepAliveProbeCount, int keepAliveIntervalTime) 
		{
			m_opt.KeepAlive = enableKeepAlive;
			m_opt.KeepAliveIdleTime = keepAliveIdleTime;
			m_opt.KeepAliveIntervalTime = keepAliveIntervalTime;
			return ErrorCode.OK;
		}

		/// <summary>
		/// Liste der Ereignishandler für die Fremdanwendung
		/// </summary>
		private class InnerSubscriber: LORNEBEX.FedmTaskListener {

			/// <summary>
			/// Verweis auf die übergeordnete Klasse
			/// </summary>
			private IAsyncGroup m_Parent;

			/// <summary>
			/// Daten kapseln
			/// </summary>
			/// <param name="parent">übergeordnete Klasse</param>
			public InnerSubscriber(IAsyncGroup parent) {
				m_Parent = parent;
			}

			/// <summary>
			/// sobalt die Inventory-Task einen Tag gefunden wird, wird diese aufgerufen.
			/// </summary>
			/// <param name="error">0 bei keinem Fehler</param>
			public void OnNewTag(int error) {
				m_Parent.m_InventoryListener.OnNewTag(error, m_Parent.m_Parent.ITag.GetTagList());
			}

			/// <summary>
			/// sobalt die Benachrichtigungstask eine Nachricht empfangen hat.
			/// </summary>
			/// <param name="error">0 bei keinem Fehler</param>
			/// <param name="remoteIP">IP Adresse des Absenders</param>
			/// <param name="portNr">Port Nummer des Absenders</param>
			public void OnNewNotification(int error, String remoteIP, uint portNr) {
				m_Parent.m_NotificationListener.OnNewNotification(error, remoteIP, portNr);
			}

			/// <summary>
			/// sobalt die Benachrichtigungstask ein Inputevent gefunden wird, wird diese aufgerufen.
			/// </summary>
			/// <param name="error">0 bei keinem Fehler</param>
			/// <param name="input">Inputevent</param>
			/// <param name="ip">IP Adresse des Absenders</param>
			/// <param name="portNr">Port Nummer des Absenders</param>
			public void OnNewInputEvent(int error, byte input, String ip, uint portNr) {
				m_Parent.m_NotificationListener.OnNewInput(error, input, ip, portNr);
			}

			/// <summary>
			/// sobalt die Benachrichtigungstask eine Diagnosemeldung empfangen hat, wird diese aufgerufen.
			/// </summary>
			/// <param name="error">0 bei keinem Fehler</param>
			/// <param name="remoteIP">IP Adresse des Absenders</param>
			/// <param name="portNr">Port Nummer des Absenders</param>
			public void OnNewReaderDiagnostic(int error, String remoteIP, uint portNr) {
				LORNEBEX.FedmIscReaderDiagnostic retVal = m_Parent.m_Reader.GetReaderDiagnostic();
				m_Parent.m_NotificationListener.OnNewReaderDiagnostic(error, new IInfoGroup.ReaderDiagnostic(retVal), remoteIP, portNr);
			}

			/// <summary>
			/// sobalt die Benachrichtigungstask einen Counterwert gefunden wird, wird diese aufgerufen.
			/// </summary>
			/// <param name="error">0 bei keinem Fehler</param>
			/// <param name="counter1">Wert am Counter1</param>
			/// <param name="counter2">Wert am Counter2</param>
			/// <param name="counter3">Wert am Counter3</param>
			/// <param name="counter4">Wert am Counter4</param>
			/// <param name="remoteIP">IP Adresse des Absenders</param>
			/// <param name="portNr">Port Nummer des Absenders</param>
			/// <param name="busAddress">Dezentrale Lesegeräteadresse</param>
			public void onNewPeopleCounterEvent(int error, uint counter1, uint counter2, uint counter3, uint counter4, string remoteIP, uint portNr, uint busAddress){
				m_Parent.m_NotificationListener.OnNewPeopleCounterEvent(error, counter1, counter2, counter3, counter4, remoteIP, portNr, busAddress);
			}


			public void OnNewSAMResponse(int error, byte[] responseData){}
			public void OnNewQueueResponse(int error){}
			public void OnNewApduResponse(int error){}
		}

	}
}
