/*
 * Response wrappers holding a read-only value. The second form also declares a result type through
 * IResponse<TResult>.
 */
using Pelvirel.Framework.Shared.Application;
using System.Diagnostics.CodeAnalysis;

namespace Pelvirel.Application
{
  public class Response<TResponse> : IResponse
  {
    public Response( TResponse value ) 
    {
      Value = value;
    }
    public TResponse Value { get; }
  }

  public class Response<TResponse, TResult> : IResponse<TResult>
  {
    public Response(TResponse value)
    {
      Value = value;
    }
    public TResponse Value { get; }
  }
}
