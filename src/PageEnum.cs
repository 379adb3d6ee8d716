/*
 * Page kinds and navigation link kinds, each persisted as its integer value, so changing a number
 * reinterprets stored rows.
 */
namespace GALREVAN.WidgetMng.Entities
{
    public enum PageContentTypeEnum
    {
        Undefined = 0,
        AngularDashboard = 5,
        UserDashboard = 7,
        PortalPage=11,
    }

    //============================================================
    public enum LinkTypeEnum
    {
        Undefined = 0,
        Page = 7,
        Category = 15,
        Article = 23,

        ExternalLink = 97

    }
}
