/*
 * Camel-case contract resolver that writes a property of a view type only when the view it holds
 * reports a change.
 */
namespace Pelvirel.Application.Views.Json
{
    using Pelvirel.Presentation.Abstractions.Views;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;

    public class ServiceStateJsonContractResolver : CamelCasePropertyNamesContractResolver
    {
        #region Protected Methods
        protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);

            // The test uses the declared property type, so a view stored in a property declared as
            // object is not filtered here.
            if (typeof(IView).IsAssignableFrom(property.PropertyType))
            {
                property.ShouldSerialize =
                    instance =>
                    {
                        // Checked for each instance at write time; a null view is not written.
                        IView? view = property.ValueProvider?.GetValue(instance) as IView;
                        return view?.HasChanged == true;
                    };
            }

            return property;
        }
        #endregion
    }
}
