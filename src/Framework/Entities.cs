// The portal framework's entity types that this library's entities build on. No line here reads
// a member of them, so they hold none.
using GALREVAN.Framework.Entities.Interfaces;

namespace GALREVAN.Framework.Entities
{
    public class BaseEntity : IBaseEntity
    {
    }

    public class LabelsObj
    {
    }

    public class ACLObject
    {
    }
}

namespace GALREVAN.Framework.Entities.Metadata
{
    public class MetaField
    {
    }

    public class MetadataValue
    {
    }
}
