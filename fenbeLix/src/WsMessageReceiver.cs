/*
 * Receives encrypted messages for one account from a web service and tracks the highest handled
 * message id in a per-account text file under the data folder. ListMessages asks the service for
 * ids after the stored id. ReceiveMessage fetches and decrypts each message.
 * ConfirmMessageReception then confirms the message to the service, sends a delivery receipt for
 * emails through the sender, and stores the id. A negative id is treated as an already sent
 * message: its state becomes Odeslano, and it is neither confirmed to the service nor answered
 * with a receipt.
 */
using fenbeLix.selvenia.cz;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace fenbeLix
{
	/// <summary>
	/// Definuje chování při příjmu zpráv pomocí webové služby.
	/// </summary>
	public class WsMessageReceiver : IMessageReceiver
	{
		Ucet _ucet;
		IMessageSender _sender;
		string _dataFolder;

		public WsMessageReceiver(Ucet ucet, IMessageSender sender, string dataFolder)
		{
			_ucet = ucet;
			_sender = sender;
			_dataFolder = dataFolder;
		}

		#region Obsluha posledních příjmů (LastSeen)

		public bool Connect()
		{
			return true;
		}

		public void StartNotificationListener()
		{
		}

		/// <returns>
		/// Absolutní cesta k souboru posledního příjmu. Soubor je specifický
		/// pro aktuální účet.
		/// </returns>
		public string GetLastSeenPath()
		{
			// The file name is the account CN plus ".txt", for example CN "abc" gives
			// dataFolder/abc.txt.
			return Path.Combine(_dataFolder, _ucet.CN + ".txt");
		}

		/// <summary>
		/// Vrátí 0, pokud není žádná zpráva přijatá, jinak vrací uložené ID naposledy přijaté zprávy.
		/// </summary>
		public int GetLastSeenId()
		{
			int result = 0;
			string fn = GetLastSeenPath();
			if (File.Exists(fn))
			{
				// If the file is missing the result is 0; if its content is not an integer,
				// int.Parse throws.
				result = int.Parse(File.ReadAllText(fn));
			}
			return result;
		}

		/// <param name="id">Maximální ID zprávy již načtené.</param>
		public void SetLastSeenId(int id)
		{
			string fn = GetLastSeenPath();
			Directory.CreateDirectory(Path.GetDirectoryName(fn));
			// The absolute value is stored, so id -5 is written as 5, matching the absolute-value
			// sort in ListMessages.
			File.WriteAllText(fn, Math.Abs(id).ToString());
		}

		#endregion

		#region IMessageReceiver Members

		public eZpravaService GetWS()
		{
			return new eZpravaService()
				{
					ClientCertificates = { _ucet.Cert },
				};
		}

		public object[] ListMessages()
		{
			int lastSeen = GetLastSeenId();
			int[] ids = GetWS().ListMessagesEx(lastSeen);
			Trace.WriteLine("ListMessages: " + ids.Length);
			// The sort uses absolute values, so [-7, 3, 5] becomes [3, 5, -7], and the id stored
			// last by ConfirmMessageReception is the largest.
			Array.Sort(ids, (a, b) => Math.Abs(a).CompareTo(Math.Abs(b)));
			return Array.ConvertAll(ids, item => (object)item);
		}

		public object ReceiveMessage(object messageId)
		{
			int id = (int)messageId;
			Trace.WriteLine("ReceiveMessage: " + messageId);
			var data = GetWS().ReceiveMessageEx(id);
			// recipient starts null and is passed by ref; if it is still null afterwards, the
			// account's own certificate stands in as the recipient.
			X509Certificate2 sender, recipient = null;
			Zprava message = Crypto.ReceiveMessage<Zprava>(data, _ucet.Cert, out sender, ref recipient);
			message.Prijemci = new BindingList<Ucet> { new Ucet(recipient ?? _ucet.Cert, null) };
			if (id < 0)
			{
				message.Stav = StavZpravy.Odeslano;
			}
			else
			{
				message.DatumDoruceni = DateTime.Now;
			}
			message.Odesilatel = new Ucet(sender, null);
			return message;
		}

		public void ConfirmMessageReception(object messageId, object message)
		{
			int id = (int)messageId;
			Zprava zprava = message as Zprava;
			Trace.WriteLine("ConfirmMessageReception: Id=" + messageId + " " + message);
			if (id >= 0)
			{
				GetWS().ConfirmMessageReception(id);
			}
			// Only emails with a non-negative id get a PotvrzeniDoruceni receipt; its ParentId
			// points to the original message, and it goes back to the original sender.
			if (zprava.Typ == TypZpravy.Email && id >= 0)
			{
				Zprava potvrzeni = new Zprava()
				{
					ParentId = zprava.Id,
				};
				potvrzeni.Odesilatel = _ucet;
				potvrzeni.Prijemci.Add(zprava.Odesilatel);
				potvrzeni.Typ = TypZpravy.PotvrzeniDoruceni;
				potvrzeni.DatumOdeslani = DateTime.Now;
				_sender.SendMessage(potvrzeni);
			}
			// The id is stored only after the confirmation and the receipt, so if either throws,
			// the id is not recorded.
			SetLastSeenId(id);
		}

		public void Disconnect()
		{
		}

		#endregion
	}
}
