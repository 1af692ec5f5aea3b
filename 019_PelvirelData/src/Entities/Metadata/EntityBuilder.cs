namespace Pelvirel.Data.Entities.Metadata
{
    /// <summary>
    /// Provides methods and properties for building and configuring an <see cref="EntityType"/>.
    /// </summary>
    public class EntityBuilder
    {
        private EntityType _e;

        /// <summary>
        /// Initializes a new instance of the <see cref="EntityBuilder"/> class.
        /// </summary>
        public EntityBuilder()
        {

        }

    }
}
