/*
 * Serves the HTTP API routes: interactions addressed by type name, replies that resume a waiting
 * interaction, resource and application-service method calls, resource deletion and plain results.
 * Most entry points set status 200 first and change it on failure. They pick a transporter from
 * the Accept header (message JSON for application/vnd+pelvirel.message+json, plain JSON otherwise)
 * and close the output stream themselves. Interaction requests pass through licensing, interactor
 * lookup, body deserialization and Interaction.StartAsync. The two static serializers are shared
 * by every call.
 */
using Pelvirel.Application.Resources;
using Pelvirel.Application.Json;
using System.IO;
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Reflection;
using Newtonsoft.Json.Linq;
using Pelvirel.Presentation.WebApi;
using Pelvirel.Application;
using Pelvirel.Presentation;
using Pelvirel.Framework.Server.Reflection;
using Microsoft.Extensions.Logging.Abstractions;
using Pelvirel.Extensions.Logging;
using Pelvirel.DependencyInjection;
using Pelvirel.Licensing;
using Microsoft.Extensions.Logging;

namespace Pelvirel.Net.Http.Handlers
{
    public static class RequestHandlers
    {
        /// <summary>
        /// _json reads interaction request bodies with the date, GUID and single-value converters
        /// added in the static constructor. _serviceStateJson uses Newtonsoft defaults and
        /// populates a service's properties from posted state.
        /// </summary>
        static JsonSerializer _json;
        static JsonSerializer _serviceStateJson;

        static RequestHandlers()
        {
            _serviceStateJson = JsonSerializer.CreateDefault();

            _json = new JsonSerializer();
            _json.Converters.Add(new DateJsonConverter());
            _json.Converters.Add(new GuidJsonConverter());
            _json.Converters.Add(new SingleValueObjectConverter());
        }

        public static bool SendResult(HttpContext context, object result)
        {
            // Any Accept value beginning with the message-json media type, versioned or not,
            // selects MessageJsonTransporter. A missing header compares as null and selects plain
            // JSON.
            var messageJson = context.GetHeader("Accept")?.StartsWith("application/vnd+pelvirel.message+json") == true;
            context.ResponseStatusCode = 200;

            using (ITransporter transporter = messageJson ?
                new MessageJsonTransporter(context)
              : new HttpJsonTransporter(context, false))
            {
                var resultType = result.GetType();
                // The result travels inside a RequestResult tagged Result with its short type
                // name. The using block disposes the transporter before the stream is closed
                // below.
                transporter.Write(new RequestResult { Kind = RequestResultKind.Result, Value = result, Type = resultType.Name });
            }

            context.CloseOutputStream();
            return true;
        }

        public static async Task<bool> HandleInteractionRequest(HttpContext context, InteractionOptions interactionOptions,
                                                        ISession session, IInteractor interactor = null, object request = null, Action<Interaction, object, HttpContext> onCompletedAction = null)
        {

            // To be able to support versioning with content negotiation we support two different output formats.
            // * The default format with complete objects
            // * A message-json format with each response is wrapped into a message format.  The content type will be application/vnd+pelvirel.message+json
            //   or with a version  application/vnd+pelvirel.message+json+1
            //
            // Where is content negotiated in all this ?
            // ==> RequestHandlers.HandleInteractionRequest ... "Accept"
            // ==> Class MessageJsonTransporter ... Output method.

            var acceptHeader = context.GetHeader("Accept");
            bool messageJson = acceptHeader?.StartsWith("application/vnd+pelvirel.message+json") ?? false;
            // Only the '+1' suffix selects version 1, and the bare message-json type gives 0. The
            // value matters only when messageJson is true.
            int messageJsonVersion = acceptHeader?.StartsWith("application/vnd+pelvirel.message+json+1") ?? false ? 1 : 0;

            context.ResponseStatusCode = 200;

            Type requestType;
            if (interactor == null)
            {
                // Drops the five-character prefix and turns the path into a dotted type name, so
                // '/api/Orders/CreateOrder' becomes 'Orders.CreateOrder'. Under '/ext/' the name
                // also gets 'External.', so '/ext/Orders/Sync' becomes 'External.Orders.Sync'.
                var interactorTypeName = context.RequestRawUrl.Substring(5).Replace('/', '.');
                if (context.RequestRawUrl.StartsWith("/ext/", StringComparison.OrdinalIgnoreCase))
                {
                    interactorTypeName = $"External.{interactorTypeName}";
                }

                // An unknown type name returns false before anything is written to or closed on
                // the response.
                var interactorType = FindInteractorType(interactorTypeName);
                if (interactorType == null)
                {
                    return false;
                }
                
                // Licensing runs before the interactor is created or the body is read. A failed
                // claim throws out of this method with nothing written.
                await CheckLicensing(interactorType, session);

                requestType = GetRequestType(interactorType);

                // Prefers an instance from the request's service provider and falls back to the
                // parameterless constructor. If neither yields an IInteractor, the method throws.
                interactor = interactor
                    ?? context.RequestServices.GetService(interactorType) as IInteractor
                    ?? Activator.CreateInstance(interactorType) as IInteractor
                    ?? throw new Exception("Could not instantiate an interactor.");
            }
            else
            {
                requestType = GetRequestType(interactor.GetType());
            }

            // An interactor with no generic base class has no request type, and the request is
            // reported as not handled.
            if (requestType == null)
            {
                return false;
            }

            ((IServicesInjectable)interactor).ServicesInternal = context.RequestServices;
            ((ILoggable)interactor).Logger = context.RequestServices
                .GetService<ILoggerProvider>()?.CreateLogger(requestType.Name) ?? NullLogger.Instance;

            // Callers may pass a ready request object. Otherwise the body is read as JSON into the
            // request type using the converters on _json.
            if (request == null)
            {
                request = _json.Deserialize(new StreamReader(context.GetRequestBodyInputStream()), requestType);
            }

            ITransporter transporter = messageJson ?
                    new MessageJsonTransporter(context)
                  : new HttpJsonTransporter(context, false);
            // Wrapped last so a FileStreamResult is streamed as a download before the JSON
            // transporter would see it.
            transporter = new FileTransporter(context, transporter);

            try
            {
                // Message JSON gets a presenter for the negotiated version. Plain JSON uses
                // OnlyResultPresenter over the same transporter.
                IPresenterWebApi presenter = messageJson
                          ? Presenter.Create(messageJsonVersion, transporter)
                          : new OnlyResultPresenter(transporter);

                // Runs before StartAsync, so an FS-Tracing header wraps the interactor's logger
                // for the whole interaction.
                CheckPresenterTracing(context, interactor, presenter);

                try
                {
                    await Interaction.StartAsync(presenter, interactor, request,
                                                   interactionOptions, session, onCompletedAction, context);

                    LogInteractionCompleted(interactor);
                }
                catch (TargetInvocationException exc)
                {
                    transporter.WriteException(exc.InnerException ?? exc);
                    throw exc.InnerException;
                }
                catch (Exception exc)
                {
                    // Status 500 is set before the error is written, and the exception is rethrown
                    // after writing. The finally block still disposes the transporter, but in this
                    // method the output stream is closed only after a successful run.
                    context.ResponseStatusCode = 500;
                    transporter.WriteException(exc.InnerException ?? exc);
                    throw;
                }
            }
            finally
            {
                transporter.Dispose();
            }

            context.CloseOutputStream();
            return true;
        }

        private static async Task CheckLicensing(Type interactorType, ISession session)
        {
            // With no session, or with licensing switched off, the interactor runs without any
            // claim.
            if (session is null)
            {
                return;
            }

            if (session.LicenseSessionManager?.IsLicensingEnabled() != true)
            {
                return;
            }

            // An [Excluded] interactor skips all checks, even one that also carries Feature
            // attributes.
            var excluded = interactorType.GetCustomAttributes<ExcludedAttribute>();
            if (excluded is not null && excluded.Any())
            {
                return;
            }

            // Each feature with a non-blank id must claim every check it declares, module first
            // and then user, passing its token cost and minimum tier. The first failed claim
            // throws, and later features are not tried. Example: Feature("Export", Module | User,
            // 2) claims a module license for 'Export' with 2 tokens, then a user license with 2
            // tokens.
            var features = interactorType.GetCustomAttributes<FeatureAttribute>();
            if (features is not null && features.Any())
            {
                foreach (var feature in features)
                {
                    if (string.IsNullOrWhiteSpace(feature.Id))
                    {
                        continue;
                    }
                    
                    if (feature.HasModuleCheck)
                    {
                        // A null manager and a false result both count as a failed claim.
                        if (session.LicenseSessionManager?
                            .ClaimModule(feature.Id, feature.TokensPerUse, feature.MinimumRateLimitTier) != true)
                        {
                            throw new UnableToClaimLicenseForFeatureException
                            {
                                Info = new UnableToClaimLicenseKeyInfo
                                {
                                    FeatureId = feature.Id,
                                    Checks = LicenseChecks.Module,
                                    Message = "No module license could be claimed."
                                }
                            };
                        }
                    }

                    if (feature.HasUserCheck)
                    {
                        if (session.LicenseSessionManager?
                            .ClaimLicense(feature.Id, feature.TokensPerUse, feature.MinimumRateLimitTier) != true)
                        {
                            throw new UnableToClaimLicenseForFeatureException
                            {
                                Info = new UnableToClaimLicenseKeyInfo
                                {
                                    FeatureId = feature.Id,
                                    Checks = LicenseChecks.User,
                                    Message = "No user license could be claimed."
                                }
                            };
                        }
                    }
                }
            }
            else if (LicensingInfoRepository.GetLicensingInfo(interactorType).Version == LicensingSystemVersion._1_0)
            {
                // Without Feature attributes, only an interactor whose licensing info reports
                // version 1.0 falls back to the legacy session claim. Others run with no claim.
                await session.ClaimLegacyLicensing();
            }
        }

        /// <summary>
        /// The request and result are logged as destructured objects through the interactor's own
        /// logger, which may be the tracing wrapper. Interactions that are not completed are not
        /// logged.
        /// </summary>
        private static void LogInteractionCompleted(IInteractor interactor)
        {
            // Als een file niet gedownload kan worden, dan wordt dit als een exceptie gelogd
            // Filter dit er uit.
            if (interactor.Context.IsCompleted &&
                !(interactor.Context.GetResult() is FileStreamResult))
            {
                ((ILoggable)interactor).Logger.LogInformation("Interaction {Interactor} with {@Request} returns {@Result}.",
                    interactor.GetType().FullName,
                    interactor.Context.GetRequest(),
                    interactor.Context.GetResult());
            }
        }

        private static void CheckPresenterTracing(HttpContext context, IInteractor interactor, Framework.Shared.Presentation.IPresenter presenter)
        {
            // Only the presence of the FS-Tracing header matters, and its value is ignored.
            if (context.GetHeader("FS-Tracing") != null)
            {
                ((ILoggable)interactor).Logger = new PresenterTraceLogger(((ILoggable)interactor).Logger, presenter);
            }
        }

        private static Type GetRequestType(Type interactorType)
        {
            // de request type staat meestal in de superclass, dus we kijken alle generic type arguments na van
            // iedere class waarvan het betreffende type inheriteert.
            Type requestType = null;
            // Walks base classes upward and takes the first generic argument of the nearest
            // generic one. For X : Interactor<OrderRequest, OrderResult> this yields OrderRequest.
            // A chain with no generic class ends past object and returns null.
            for (var inheritedType = interactorType.BaseType; inheritedType != null; inheritedType = inheritedType.BaseType)
            {
                requestType = inheritedType.GenericTypeArguments.FirstOrDefault();
                if (requestType != null)
                {
                    break;
                }
            }

            return requestType;
        }

        private static Type FindInteractorType(string interactorTypeName)
        {
            return TypeLocator.Application.FindType(interactorTypeName, false);
        }

        public static async Task<bool> HandleInteractionResponse(HttpContext context, ISession session)
        {
            try
            {
                var messageJson = context.GetHeader("Accept")?.StartsWith("application/vnd+pelvirel.message+json") ?? false;

                context.ResponseStatusCode = 200;

                // 17 = lengte van '/api/Interaction' + 1 voor overslaan van de '/'.
                var id = context.RequestRawUrl.Substring(17);
                // Example: '/api/Interaction/abc' gives id 'abc', which is looked up for this
                // session. A completed interaction hits the throw below, and the outer catch turns
                // that into status 500.
                var interaction = Interaction.FindBy(id, session);
                if (interaction.IsCompleted)
                {
                    throw new Exception($"Interaction {id} is already completed.");
                }
                // Before the interaction continues, it is pointed at this request's context and
                // its presenter at a new transporter, so output goes to this response.
                interaction.HttpContext = context;

                var presenter = interaction.Presenter.As<IPresenterWebApi>();
                using (ITransporter transporter = messageJson ?
                    new MessageJsonTransporter(context)
                  : new HttpJsonTransporter(context, false))
                {
                    if (presenter != null)
                    {
                        presenter.Set(transporter);
                    }

                    (presenter as IInteractionContextAware)?.OnInteractionContextChanged(interaction);

                    ((IServicesInjectable)interaction.Interactor).ServicesInternal = context.RequestServices;
                    ((ILoggable)interaction.Interactor).Logger = session?.LoggerProvider?.CreateLogger(interaction.Interactor.GetType().Name) ?? ((ILoggable)interaction.Interactor).Logger;

                    CheckPresenterTracing(context, interaction.Interactor, presenter);

                    // The presenter supplies the client's reply and the interaction resumes with
                    // it. Any exception ends in the catch below.
                    await interaction.ContinueWith(presenter.GetResponseValue());

                    LogInteractionCompleted(interaction.Interactor);

                    context.CloseOutputStream();
                }

                return true;
            }
            catch
            {
                // Every failure becomes status 500 and false. The exception itself is not written
                // to the response.
                context.ResponseStatusCode = 500;
                context.CloseOutputStream();
                return false;
            }
        }

        public static async Task<bool> HandleResourceRequest(HttpContext context, ISession session, Resource resource)
        {
            if (resource == null)
            {
                throw new ArgumentNullException(nameof(resource));
            }

            try
            {
                context.ResponseStatusCode = 200;

                // 0 is sowieso '', 1 api, 2 resource en 3 is de id en 4 hoeft geen laatste '/' te hebben
                context.RequestUrlSegments[3].TrimEnd('/');

                // Segment 4 names the method, so '/api/resource/42/Items' calls Items, or GetItems
                // when no method has that exact name.
                var methodName = context.RequestUrlSegments[4];

                if (session == null)
                {
                    _ = GlobalSession.Instance;
                }

                var t = resource.GetType();
                var methodInfo = t.GetMethod(methodName);
                if (methodInfo == null)
                {
                    methodInfo = t.GetMethod("Get" + methodName);
                }

                // Query values take precedence: if the query has any, parameters come from it by
                // name. Otherwise the body is read as a JSON array by position.
                QueryString baseQuery = new QueryString(context.GetRequestUrlQuery());
                object[] parameters = null;
                if (baseQuery.HasValues())
                {
                    parameters = baseQuery.GetValues(methodInfo.GetParameters());
                }
                else
                {
                    Stream requestBody = context.GetRequestBodyInputStream();
                    if (requestBody.CanRead)
                    {
                        parameters = ReadParametersFromJsonBody(methodInfo, requestBody);
                    }
                }

                object result = null;
                try
                {
                    result = methodInfo.Invoke(resource, parameters);
                    // A returned Task is awaited and its Result is read by reflection, so a method
                    // returning Task<Order> yields the Order.
                    if (result is Task)
                    {
                        var task = result as Task;
                        await task;
                        result = typeof(Task<>).MakeGenericType(task.GetType().GenericTypeArguments[0]).GetProperty("Result").GetValue(task);
                    }
                }
                catch
                {
                    // A failing call reports 500 with an empty body, and the finally block below
                    // still closes the stream.
                    context.ResponseStatusCode = 500;
                    return false;
                }

                using (HttpJsonTransporter transporter = new HttpJsonTransporter(context, false))
                {
                    transporter.Write(result);
                    return true;
                }
            }
            catch
            {
                // Any other failure, such as a missing segment or method, reports 404.
                context.ResponseStatusCode = 404;
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns inside the try.
                context.CloseOutputStream();
            }
        }

        private static object[] ReadParametersFromJsonBody(MethodInfo methodInfo, Stream bodyStream)
        {
            // An empty body means no arguments. Otherwise the body must be a JSON array mapped to
            // parameters by position, e.g. [5, "abc"] for (int id, string name).
            var stringContent = new StreamReader(bodyStream).ReadToEnd();
            // A request without a body (a GET) calls a method without parameters.
            var bodyContent = stringContent.Length == 0 ? new JArray() : JArray.Parse(stringContent);

            var parameterInfos = methodInfo.GetParameters();
            var result = new object[parameterInfos.Length];
            // Extra array elements are ignored. Too few elements make the indexer throw, which
            // HandleResourceRequest reports as 404.
            for (var i = 0; i < parameterInfos.Length; i++)
            {
                var parameterInfo = parameterInfos[i];
                result[i] = bodyContent[i].ToObject(parameterInfo.ParameterType);

            }
            return result;
        }

        public static async Task<bool> HandleApplicationServiceRequest(HttpContext context, ISession session, Resource resource)
        {
            if (resource == null)
            {
                throw new ArgumentNullException(nameof(resource));
            }

            context.ResponseStatusCode = 200;
            var messageJson = context.GetHeader("Accept")?.StartsWith("application/vnd+pelvirel.message+json") ?? false;

            // 0 is sowieso '', 1 api, 2 resource en 3 is de id en 4 hoeft geen laatste '/' te hebben
            context.RequestUrlSegments[3].TrimEnd('/');

            var methodName = context.RequestUrlSegments[4];

            if (session == null)
            {
                _ = GlobalSession.Instance;
            }

            // The resource is used as a Service. The body is a JSON object whose 'state' is loaded
            // into the service and whose 'args' array holds the positional arguments.
            Service applicationService = resource as Service;
            var applicationServiceType = applicationService.GetType();
            var methodInfo = applicationServiceType.GetMethod(methodName);

            // Uitpakken HttpRequest Body bestaat uit : "state" JToken en "args" JArray.
            var stringContent = default(string);
            using (var reader = new StreamReader(context.GetRequestBodyInputStream(), System.Text.Encoding.UTF8))
            {
                stringContent = reader.ReadToEnd();
            }

            var requestContent = JObject.Parse(stringContent);
            var stateContent = requestContent["state"];
            // Example body: {"state":{"count":3},"args":[1,"x"]} sets the service's count property
            // to 3 and passes 1 and "x" to the method.
            var parameterContent = requestContent["args"]?.ToArray();

            using (ITransporter transporter = messageJson ?
                   new ServiceStateMessageJsonTransporter(context) 
                 : new HttpJsonTransporter(context, false))
            {
                IPresenterWebApi presenter = messageJson
                        ? new ServicePresenter(applicationService, transporter)
                        : new NoNotifyPresenter(transporter);

                var parameterInfos = methodInfo.GetParameters();
                var parameters = new object[parameterInfos.Length];
                for (var i = 0; i < parameterInfos.Length; i++)
                {
                    parameters[i] = parameterContent[i].ToObject(parameterInfos[i].ParameterType);
                }

                // State is applied after the arguments are converted and before the method runs,
                // so the method sees the posted state.
                if (stateContent != null)
                {
                    _serviceStateJson.Populate(stateContent.CreateReader(), applicationService);
                }

                // Only a method returning exactly Task counts as having no result. Any other
                // return type, such as Task<int>, is flagged as returning one.
                var returnsResult = methodInfo.ReturnType != typeof(Task);
                var serviceInteractor = new ServiceInteractor(applicationService, returnsResult, async () =>
                {
                    var task = (Task)methodInfo.Invoke(applicationService, parameters);
                    await task;
                    return task.GetType().GetProperty("Result").GetValue(task);
                });

                serviceInteractor.ServicesInternal = context.RequestServices;
                serviceInteractor.Logger = session?.LoggerProvider?.CreateLogger(serviceInteractor.GetType().Name) ?? serviceInteractor.Logger;


                // The service call runs as an interaction with no request object and default
                // options, and it reports through the presenter chosen above.
                await Interaction.StartAsync(presenter, serviceInteractor, null, default(InteractionOptions), session, null, context);
                context.CloseOutputStream();
            }

            return true;
        }

        public static void HandleResourceDelete(HttpContext context, ISession session)
        {
            try
            {
                context.ResponseStatusCode = 200;

                // 0 is sowieso '', 1 api, 2 resource en 3 is de id en 4 hoeft geen laatste '/' te hebben
                var id = context.RequestUrlSegments[3].TrimEnd('/');

                // Disposing the resource found by id is the whole delete. Any exception, for
                // example from a missing segment or a null lookup result, gives 404.
                var resource = session.ResourceRepository.Find(id);
                resource.Dispose();
            }
            catch
            {
                context.ResponseStatusCode = 404;
            }
            finally
            {
                context.CloseOutputStream();
            }
        }

        public static Task<bool> ReturnResult<T>(HttpContext context, T result)
        {
            // The transporter here is created with true rather than false. This method neither
            // sets the status code nor closes the output stream.
            using (HttpJsonTransporter transporter = new HttpJsonTransporter(context, true))
            {
                transporter.Write(result);
                return Task.FromResult(true);
            }
        }
    }
}
