/*
 * Carries the numeric error code of Advantage calls alongside the usual message and inner
 * exception. Message is rebuilt on every read from the code, a Dutch hint found by
 * ZoekErrorMessage, and the original message. ToString puts the code in front of the standard
 * exception text. Listed codes have fixed hints. For code 7200 the hint depends on NativeError
 * text in the message, and every other code gets its text from ACE32.GetErrorString.
 */
using System;

namespace Pelvirel
{
    /// <summary>
    /// The exception that is thrown when the Advantage Database Server throws 
    /// an exception.
    /// </summary>
    /// <remarks>
    /// This class can be used to retrieve the error number and message that
    /// the Advantage Database Server generated.
    /// </remarks>
    public class AdsException : Exception
    {
        /// <summary>
        /// Returns the internal Error Code associated with the exception.
        /// </summary>
        /// <value>Returns the internal Error Code associated with the exception.</value>
        public int ErrorCode
        {
            get
            {
                return m_ErrorCode;
            }
        }

        /// <summary>
        /// Set only by the constructors and never changed afterwards, since the property has no
        /// setter.
        /// </summary>
        private int m_ErrorCode;

        // Constructors
        public AdsException(int error)
        {
            // Without a message, base.Message is the default .NET exception text, which still goes
            // into the hint lookup.
            m_ErrorCode = error;
        }

        public AdsException(int error, string message)
            : base(message)
        {
            m_ErrorCode = error;
        }

        public AdsException(int error, string message, Exception inner)
            : base(message, inner)
        {
            m_ErrorCode = error;
        }

        public override string Message
        {
            get
            {
                // Reads base.Message rather than this property, since reading Message here would
                // recurse forever. For example, code 5101 gives "AdsError code: 5101", then the
                // hint asking for the SQL statement, then the original message.
                return "AdsError code: " + m_ErrorCode + "\r\n" + string.Format("Mogelijke oplossing: {0} \r\n {1}", ZoekErrorMessage(m_ErrorCode, base.Message), base.Message);
            }
        }

        /// <summary>
        /// Returns the internal Error Code and the Error Message.
        /// </summary>
        /// <returns>Returns the internal Error Code and the Error Message as a <see cref="String"/>.</returns>
        public override string ToString()
        {
            // base.ToString uses the overridden Message, so the code appears twice in the result.
            return "AdsError code: " + m_ErrorCode.ToString() + "\n" + base.ToString();
        }

        public override string HelpLink { get => base.HelpLink; set => base.HelpLink = value; }

        /// <summary>
        /// defaultmessage is the original message and is only inspected for code 7200. Code 5015,
        /// and 7200 without a matching NativeError, return an empty hint instead of the ACE32 text.
        /// </summary>
        private string ZoekErrorMessage(int errorcode, string defaultmessage = "")
        {
            string errormessage = "";
            string message = defaultmessage;
            switch (errorcode)
            {
                case 5011:
                    return "De waarde die overgeheveld werd komt niet overeen met het type dat moet worden ontvangen. Kopieer de partijen die deze error geven en meld deze in een ticket een de prog.";
                case 5014:
                    return "De tabel die opgezocht werd kon niet worden gevonden. probeer pelvirel te herstarten of neem contact op met support.";
                case 5015:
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
                    // The NativeError numbers are checked in the listed order, so when several are
                    // present the first listed one wins; a message containing "NativeError = 2121"
                    // gets the wrong-column-name hint.
                    if (message.Contains("NativeError = 2109"))
                    {
                        return "Je converteert een waarde maar die is niet ingevuld of NULL. check hierop in je SQL script of vul een waarde in.";
                    }
                    if (message.Contains("NativeError = 2115"))
                    {
                        return "In je SQL script zit een kolomnaam die wordt gezien als een SQL sleutelwoord zoals ORDER of GROUP die moet je hernoemen of als [ORDER] of [GROUP] noteren\r\n of er staat een komma verkeerd waardoor je halverwege de SQL stopt.";
                    }
                    if (message.Contains("NativeError = 2117"))
                    {
                        return "In je SQL script ben je waarschijnlijk een Where vergeten check de regel nummer waar dit is.";
                    }
                    if (message.Contains("NativeError = 2121"))
                    {
                        return "In je SQL script staat een verkeerde kolomnaam vervang deze door in de database tabel te kijken hoe die wel moet heten.";
                    }
                    if (message.Contains("NativeError = 2122"))
                    {
                        return "In je SQL script verwijs je naar een tabel die niet bestaat of verkeerd is gelinked aan de hoofd tabel.";
                    }
                    if (message.Contains("NativeError = 2124"))
                    {
                        return "Je converteert een waarde maar die is niet ingevuld of NULL. check hierop in je SQL script of vul een waarde in.";
                    }
                    if (message.Contains("NativeError = 2141"))
                    {
                        return "In je SQL statement is de naam van de parameter verdwenen. Vul de parameter opnieuw in onder wijzigen query.";
                    }
                    if (message.Contains("NativeError = 2153"))
                    {
                        return "In je SQL script of Report zit een deling door 0, zet een check om de getallen heen achter een deling zoals iif( Variable = 0 , 1, variable)";
                    }
                    if (message.Contains("NativeError = 7008"))
                    {
                        return "De tabel die je wilt aanpassen is gelocked door een ander process. Check of je handmatig de tabel kan openen in de database.\r\n Mocht dit niet lukken check dan de fouten mail box of van het bedrijf betreffende de melding er een foutmelding door een gebruiker is verzonden en laat die gebruiker uitloggen. \r\n Stop de webshops als het nog niet lukt. \r\n Laat iedereen uitloggen.";
                    }
                    if (message.Contains("NativeError = 7041"))
                    {
                        return "De locatie van een zelf aangeroepen tabel kan niet gevonden worden. Check het pad en of de tabel wel bestaat.";
                    }
                    return "";

                default:
                    // Codes without a fixed hint get the error text ACE32 provides for that code.
                    errormessage = ACE32.GetErrorString(errorcode);
                    break;
            }

            return errormessage;
        }

    }

}
