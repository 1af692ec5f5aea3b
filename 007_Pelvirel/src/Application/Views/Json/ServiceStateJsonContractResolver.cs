namespace Pelvirel.Application.Views.Json
{
    using Pelvirel.Presentation.Abstractions.Views;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Serialization;

    public class ServiceStateJsonContractResolver : CamelCasePropertyNamesContractResolver
    {
        #region Protected Methods
        /// <summary>
        /// Keeps camelCase names, but writes view-typed properties only when the view reports
        /// HasChanged.
        /// </summary>
        protected override JsonProperty CreateProperty(System.Reflection.MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);

            if (typeof(IView).IsAssignableFrom(property.PropertyType))
            {
                property.ShouldSerialize =
                    instance =>
                    {
                        // Checked for each instance at write time; the view value must not be null
                        // here.
                        return ((member as System.Reflection.PropertyInfo)!.GetValue(instance) as IView)!.HasChanged;
                    };
            }

            return property;
        }
        #endregion
    }
}
