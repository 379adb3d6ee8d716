/*
 * A page record. PageContentEntity extends the shared page shape with a database-generated key, an
 * optional template id, a URI, owners, a complete code, name and path, a publishing window and the
 * SEO fields from ISeoEntity. It also records whether it is a base page and, as strings, the id
 * and code of the page it inherits from.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.UrlMng.Entities;

namespace GALREVAN.WidgetMng.Entities
{
    public interface ISeoEntity
    {
        string SeoUri { get; set; }

        string SeoTitle { get; set; }

        string SeoDescription { get; set; }

        string SeoKeywords { get; set; }
    }

    public class PageContentEntity : BasePageContentEntity, IUriEntity, IIdEntity, IPublishEntity, ICompleteCodeEntity, ICompleteNameEntity, ISeoEntity, ICompletePathEntity
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public new Guid Id { get; set; }

        /// <summary>
        /// Nullable, so a page can exist without a template.
        /// </summary>
        public Guid? PageTemplateId { get; set; }

        [StringLength(500)]
        public string Uri { get; set; }

        public string Owners { get; set; }

        public virtual string CompleteCode { get; set; }
        public virtual string CompleteName { get; set; }
        public virtual string CompletePath { get; set; }
        public bool? IsPublish { get; set; }

        public DateTime? PublishOnDate { get; set; }

        public DateTime? PublishStartDate { get; set; }

        public DateTime? PublishEndDate { get; set; }

        public string SeoUri { get; set; }

        public string SeoTitle { get; set; }

        public string SeoDescription { get; set; }

        public string SeoKeywords { get; set; }
        public bool IsBasePage { get; set; }
        /// <summary>
        /// Kept as a string, unlike the Guid ids elsewhere, and paired with the inherited page's
        /// code.
        /// </summary>
        public string InheritFromPageId { get; set; }
        public string InheritFromPageCode { get; set; }
    }

}
