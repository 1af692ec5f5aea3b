/*
 * Hosts a plain object as a minimal SOAP 1.1 service over HttpListener. Open creates the service
 * instance if none was set, turns the address into a listener prefix, and starts a background loop
 * that handles one request at a time. Close cancels and stops that loop and waits for it to end.
 * For each request, the first element in the SOAP Body selects a method on ServiceType by name,
 * its child elements become arguments by position, and SoapMessage builds the reply from the
 * return value.
 */
using System;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace Pelvirel.ServiceModel
{
    public class ServiceHost
    {
        private HttpListener listener;
        /// <summary>
        /// Instance whose methods are invoked; SetService can supply it before Open, otherwise Open
        /// creates one from ServiceType's parameterless constructor.
        /// </summary>
        private object service;
        private CancellationTokenSource cancellationTokenSource;
        private Task _task;

        public Type ServiceType { get; }
        public Uri Address { get; }

        public ServiceHost(Type serviceType, Uri address)
        {
            ServiceType = serviceType;
            Address = address;

        }

        protected void SetService(object service)
        {
            this.service = service;
        }

        public void Open()
        {
            service = service ?? Activator.CreateInstance(ServiceType);

            listener = new HttpListener();
            var prefix = Address.ToString();
            prefix = prefix.Replace("localhost", "+");
            prefix = prefix.Replace("net.tcp://", "http://");
            prefix = prefix.EndsWith("/") ? prefix : prefix + "/";

            listener.Prefixes.Add(prefix);
            listener.Start();

            cancellationTokenSource = new CancellationTokenSource();
            var token = cancellationTokenSource.Token;

            _task = Task.Run(() =>
            {
                try
                {
                    // The token is checked only between requests; GetContext blocks, so Close has
                    // to stop the listener to get the loop out of it.
                    while (!token.IsCancellationRequested)
                    {
                        var context = listener.GetContext();
                        try
                        {
                            OnContext(context);
                        }
                        catch (Exception ex)
                        {
                            // A failure in one request is traced and that connection aborted, and
                            // the loop goes on to the next request.
                            System.Diagnostics.Trace.WriteLine(ex.ToString());
                            context.Response.Abort();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Also reached when Close stops the listener during GetContext, which ends the
                    // loop; the listener is then closed in finally.
                    System.Diagnostics.Trace.WriteLine(ex.ToString());
                }
                finally
                {
                    listener.Close();
                }

            }, token);

        }

        public void Close()
        {
           
            cancellationTokenSource?.Cancel();
            listener?.Stop();

            // Blocks until the loop has exited and closed the listener; _task is set only by Open,
            // so Open has to run first.
            _task.Wait();
        }

        private MethodInfo FindMethod(Type type, string name)
        {
            // For classes, interface mappings are added so explicitly implemented methods, whose
            // names carry an interface prefix such as IFoo.Bar, can be matched by the ".Bar"
            // suffix below.
            var interfaceMethods = type.IsInterface
                ? Enumerable.Empty<MethodInfo>()
                : type.GetInterfaces().SelectMany(i => type.GetInterfaceMap(i).TargetMethods).Where(m => !m.IsStatic);

            var methods = type.GetMethods(BindingFlags.Instance | BindingFlags.Public)
                              .Concat(interfaceMethods)
                              .ToArray();
            var dotName = "." + name;

            // Matching ignores case, and the first hit wins, with public instance methods checked
            // before interface mappings.
            return methods.FirstOrDefault(m => m.Name.Equals(name, StringComparison.OrdinalIgnoreCase) 
                                         || m.Name.EndsWith(dotName, StringComparison.OrdinalIgnoreCase));
        }

        private void OnContext(HttpListenerContext context)
        {
            var request = context.Request;

            var response = context.Response;

            var xml = new XmlDocument();
            xml.Load(request.InputStream);

            var ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("s", "http://schemas.xmlsoap.org/soap/envelope/");
            // Body is looked up only in the SOAP 1.1 envelope namespace, and its first child node
            // is taken as the operation element.
            var body = xml.SelectSingleNode("//s:Body", ns);

            var operation = body.FirstChild;

            var numberOfArguments = operation.ChildNodes.Count;

            var parameters = new object[numberOfArguments];

            var method = this.FindMethod(ServiceType, operation.Name);

            // Arguments are matched by position: the i-th child element fills the i-th method
            // parameter, whatever the element's name.
            for (int i = 0; i < numberOfArguments; i++)
            {
                parameters[i] = ReadParameter(operation.ChildNodes[i], method.GetParameters()[i].ParameterType); 
            }

            // The call runs on the listener loop, so a slow method holds up every request after
            // it.
            var responseObject = method.Invoke(service, parameters);

            response.AddHeader("Content-Type", "text/xml; charset=utf-8");
            // method.Name can be an explicit interface name; GenerateResponse keeps only the part
            // after the last dot.
            var responseBytes = SoapMessage.GenerateResponse(method.Name, responseObject);


            response.ContentLength64 = responseBytes.Length;
            var responseStream = response.OutputStream;
            responseStream.Write(responseBytes, 0, responseBytes.Length);
            responseStream.Close();
        }

        private object ReadParameter(XmlNode node, Type type)
        {
            // Strings and value types are read from the text of the node's first child; any other
            // type is built as an object from child elements.
            if (type.IsValueType
                || type == typeof(string))
            {
                switch (Type.GetTypeCode(type))
                {
                    case TypeCode.Int32:
                        return int.Parse(node.FirstChild.Value);
                    case TypeCode.String:
                        return node.FirstChild.Value;
                    case TypeCode.Boolean:
                        // Only "true", in any letter case, gives true; "1" or any other text gives
                        // false.
                        return node.FirstChild.Value.Equals("true", StringComparison.OrdinalIgnoreCase);
                    case TypeCode.Int64:
                        return Int64.Parse(node.FirstChild.Value);
                    case TypeCode.DateTime:
                        // These parse methods use the current culture, so dates and numbers with
                        // decimals depend on the host's settings.
                        return DateTime.Parse(node.FirstChild.Value);
                    case TypeCode.Double:
                        return Double.Parse(node.FirstChild.Value);
                    case TypeCode.Int16:
                        return Int16.Parse(node.FirstChild.Value);
                    case TypeCode.Decimal:
                        return Decimal.Parse(node.FirstChild.Value);

                    default:
                        throw new Exception($"Type '{type.ToString()}' not supported as input argument.");
                }
            }

            // A complex type needs a parameterless constructor. Each public property is filled,
            // recursively, from the first child element whose local name matches it ignoring case,
            // and properties with no matching element keep their default.
            var p = Activator.CreateInstance(type);

            var properties = type.GetProperties();

            foreach (var property in properties)
            {
                var propertyName = property.Name;

                XmlNode child = null;

                foreach (XmlNode item in node.ChildNodes)
                {
                    if (item.LocalName.Equals(propertyName, StringComparison.OrdinalIgnoreCase))
                    {
                        child = item;

                        break;
                    }
                }

                if (child != null)
                {
                    property.SetValue(p, ReadParameter(child, property.PropertyType));
                }

            }

            return p;
        }
    }


}
