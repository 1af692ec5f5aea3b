/*
 * Resource base for services that holds the interaction they run in. Context is left out of Json
 * serialization.
 */
using Pelvirel.Application.Resources;
using Pelvirel.Framework.Shared.Application;
using Pelvirel.Framework.Shared.Presentation;
using Newtonsoft.Json;

namespace Pelvirel.Application
{
  public class Service : Resource
  {
    [JsonIgnore]
    public Interaction Context { get; set; }
  }
}
