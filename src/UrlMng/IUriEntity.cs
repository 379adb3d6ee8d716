// The URL manager's contract for an entity that is reached by its own URI.

namespace GALREVAN.UrlMng.Entities
{
    public interface IUriEntity
    {
        string Uri { get; set; }
    }
}
