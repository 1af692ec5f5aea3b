/*
 * Adapts a Service and a parameterless async function into an IInteractor. Handle ignores its
 * request and returns whatever the function yields. HasResult is fixed by the constructor
 * argument. ServicesInternal here is a plain property, with none of the ambient-scope fallback
 * used by the Interactor bases.
 */
using Pelvirel.DependencyInjection;
using Pelvirel.Extensions.Logging;
using Pelvirel.Framework.Shared.Contracts;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace Pelvirel.Application
{
    internal class ServiceInteractor : IInteractor, IServicesInjectable, ILoggable
    {
        private Service _service;
        private Func<Task<object>> _func;
        private Interaction _context;
        private bool _hasResult = true;
        public Interaction Context
        {
            get => _context;
            set
            {
                _context = value;
                // Setting Context also sets it on the wrapped service, so the service sees the
                // same interaction. This requires a non-null service.
                _service.Context = value;
            }
        }
        public bool HasResult => _hasResult;
        public IServiceProvider ServicesInternal { get; set; }
        public ILogger Logger { get; set; } = LoggingService.GetDefaultLogger();
        public ServiceInteractor(Service service, bool hasResult, Func<Task<object>> func)
        {
            _hasResult = hasResult;
            _service = service;
            _func = func;
        }

        public async Task<object> Handle(object request)
        {
            return await _func.Invoke();
        }
    }
}
