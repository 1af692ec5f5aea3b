/*
 * Builds the bytes of a SOAP 1.1 response envelope for one service call. The result object is
 * written by DataContractSerializer inside an element named after the method plus "Response" in
 * the tempuri.org namespace. A null result gives an empty response element.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;

namespace Pelvirel.ServiceModel
{
    internal static class SoapMessage
    {
        public static byte[] GenerateResponse(string methodName, object reponseObject)
        {
            var responseType = reponseObject == null ? null : reponseObject.GetType();
            // Example: "Svc.IFoo.Add" becomes "Add", giving the elements AddResponse and
            // AddResult.
            methodName = methodName.Split('.').Last();

            using (var stream = new MemoryStream())
            {
                using (var writer = XmlDictionaryWriter.CreateTextWriter(stream))
                {
                    var resultName = new XmlDictionary().Add(methodName + "Result");

                    // The serialized root element is named after the method plus "Result" instead
                    // of the type's contract name.
                    var serializer = responseType == null ? null : new System.Runtime.Serialization.DataContractSerializer(responseType, resultName, null);

                    writer.WriteStartElement("s", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
                    writer.WriteStartElement("s", "Body", null);
                    writer.WriteStartElement(methodName + "Response", "http://tempuri.org/");
                                               
                    if (serializer != null)
                        serializer.WriteObject(writer, reponseObject);

                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndElement();

                    writer.Flush();

                }

                // Read after the writer is flushed and disposed, so all written output is in the
                // stream.
                return stream.ToArray();
            }
        }
    }
}
