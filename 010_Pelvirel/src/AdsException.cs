/*
 * Carries an ACE error code next to the usual exception text. Message is rebuilt on each read. It
 * puts the code first, then a Dutch hint from ZoekErrorMessage, then the original message.
 * ToString puts the code in front of the base text. Codes with no hand-written hint get their text
 * from ACE32.GetErrorString.
 */
using System;
using System.Linq;

namespace Pelvirel
{
	public class AdsException : Exception
	{
		private int m_ErrorCode;

		//---------------------------------------------
		//Base new, inherits from Object
		//---------------------------------------------

		public AdsException(int error)
			: base()
		{
			this.m_ErrorCode = error;
		}

		//---------------------------------------------
		//Overloaded new, accepts an error message
		//---------------------------------------------
		public AdsException(int error, string message)
			: base(message)
		{
			m_ErrorCode = error;
		}

		//---------------------------------------------
		//Overloaded new, accepts an error message
		//and a nested exception object
		//---------------------------------------------

		public AdsException(int error, string message, Exception inner)
			: base(message, inner)
		{
			m_ErrorCode = error;
		}

		/// <summary>
		/// Read by the connection code: Init keeps it when wrapping a connect failure, and
		/// OpenTableWithRetry retries only on 7008.
		/// </summary>
		public int ErrorCode
		{
			get
			{
				return m_ErrorCode;
			}
		}

		public override string Message
		{
			get
			{
				// The base message is passed twice: as the text the 7200 case searches, and again
				// at the end. For example, code 5025 with base text "x" gives "AdsError code:
				// 5025", a line break, "Mogelijke oplossing: De tabel heeft geen ADI. Reindex de
				// tabel / database. ", a line break, and " x".
				return "AdsError code: " + m_ErrorCode + "\r\n" + string.Format("Mogelijke oplossing: {0} \r\n {1}", ZoekErrorMessage(m_ErrorCode, base.Message), base.Message);
			}
		}

		public override string ToString()
		{
			// Unlike Message, this uses a bare "\n" between the code line and the base output.
			return "AdsError code: " + m_ErrorCode + "\n" + base.ToString();
		}

		public override string HelpLink
		{
			get
			{
				return base.HelpLink;
			}
			set
			{
				base.HelpLink = value;
			}
		}

		/// <summary>
		/// Probeert error code om te zetten naar een voor de gebruiker begijpelijke oplossing
		/// Als deze niet wordt gevonden wordt defaultmessage teruggegeven.
		/// </summary>
		/// <param name="errorcode"></param>
		/// <param name="defaultmessage"></param>
		/// <returns></returns>
		private string ZoekErrorMessage(int errorcode, string defaultmessage = "")
		{
			// No branch returns defaultmessage itself; it is only the text the 7200 case searches
			// for NativeError markers.
			var nvreturn = defaultmessage;
			switch (errorcode)
			{
				case 5011:
					return "De waarde die overgeheveld werd komt niet overeen met het type dat moet worden ontvangen. Kopieer de partijen die deze error geven en meld deze in een ticket een de prog.";
				case 5014:
					return "De tabel die opgezocht werd kon niet worden gevonden. probeer pelvirel te herstarten of neem contact op met support.";
				case 5015:
					// An empty hint still shows the "Mogelijke oplossing:" label, followed
					// directly by the original message.
					return "";
				case 5018:
					return "De tabel die opgezocht werd kon niet worden gevonden. probeer pelvirel te herstarten of neem contact op met support.";
				case 5025:
					return "De tabel heeft geen ADI. Reindex de tabel / database.";
				case 5035:
					return "Herstart Pelvirel.";
				case 5101:
					return "Vul de SQL statement in.";
				case 5111:
					return "In je SQL statement is de naam van de parameter verdwenen of niet ingevuld. Vul de parameter opnieuw in onder wijzigen query.";
				case 5177:
					return "De trigger op de tabel kan niet worden gemaakt of aangeroepen. check de database of de tabel bestaat en of je een kolom waarde kan wijzigen.";
				case 7010:
					return "De tabel of file kan niet geopend worden. Kijk of de tabel wel bestaat of dat je hem kan aanpassen / aanmaken.";
				case 7017:
					return "De FSSYSTEM.DBF kan niet geopend worden omdat de CDX corrupt is. Verwijder de CDX file uit de dataadt map en start Pelvirel opnieuw.";
				case 7038:
					return "De CDX files van de gebruiker of van de FSSYSTEM.DBF zijn corrupt verwijder de CDX bestanden.";
				case 7200:
					// The NativeError markers are tested in this order and the first one found
					// wins. The same hint text is used for 2109 and 2124.
					if (nvreturn.Contains("NativeError = 2109"))
					{
						return "Je converteert een waarde maar die is niet ingevuld of NULL. check hierop in je SQL script of vul een waarde in.";
					}
					else if (nvreturn.Contains("NativeError = 2115"))
					{
						return "In je SQL script zit een kolomnaam die wordt gezien als een SQL sleutelwoord zoals ORDER of GROUP die moet je hernoemen of als [ORDER] of [GROUP] noteren\r\n of er staat een komma verkeerd waardoor je halverwege de SQL stopt.";
					}
					else if (nvreturn.Contains("NativeError = 2117"))
					{
						return "In je SQL script ben je waarschijnlijk een Where vergeten check de regel nummer waar dit is.";
					}
					else if (nvreturn.Contains("NativeError = 2121"))
					{
						return "In je SQL script staat een verkeerde kolomnaam vervang deze door in de database tabel te kijken hoe die wel moet heten.";
					}
					else if (nvreturn.Contains("NativeError = 2122"))
					{
						return "In je SQL script verwijs je naar een tabel die niet bestaat of verkeerd is gelinked aan de hoofd tabel.";
					}
					else if (nvreturn.Contains("NativeError = 2124"))
					{
						return "Je converteert een waarde maar die is niet ingevuld of NULL. check hierop in je SQL script of vul een waarde in.";
					}
					else if (nvreturn.Contains("NativeError = 2141"))
					{
						return "In je SQL statement is de naam van de parameter verdwenen. Vul de parameter opnieuw in onder wijzigen query.";
					}
					else if (nvreturn.Contains("NativeError = 2153"))
					{
						return "In je SQL script of Report zit een deling door 0, zet een check om de getallen heen achter een deling zoals iif( Variable = 0 , 1, variable)";
					}
					else if (nvreturn.Contains("NativeError = 7008")) //Table in use
					{
						return "De tabel die je wilt aanpassen is gelocked door een ander process. Check of je handmatig de tabel kan openen in de database.\r\n Mocht dit niet lukken check dan de fouten mail box of van het bedrijf betreffende de melding er een foutmelding door een gebruiker is verzonden en laat die gebruiker uitloggen. \r\n Stop de webshops als het nog niet lukt. \r\n Laat iedereen uitloggen.";
					}

					// Reached only when none of the earlier markers matched. Without a 7041 marker
					// either, the hint is empty.
					if (nvreturn.Contains("NativeError = 7041"))
					{
						return "De locatie van een zelf aangeroepen tabel kan niet gevonden worden. Check het pad en of de tabel wel bestaat.";
					}
					else
					{
						return "";
					}

				default:
					// Any code not listed, including 7008 when it is the top-level code, takes the
					// client's own error text.
					return ACE32.GetErrorString(errorcode);
			}
		}
	}
}
