/*
 * Shared shape for page records: each one carries a code, names, text, an image, an order and a
 * type, plus the layout it uses, the modules placed on it, labels, metadata fields and an
 * access-control object. The page content type is stored as an integer column and exposed as an
 * enum through a second, unmapped property. Both properties read and write the same underlying
 * value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.UrlMng.Entities;
using GALREVAN.WidgetMng.Entities.Interfaces;

namespace GALREVAN.WidgetMng.Entities
{
    public class BasePageContentEntity : BaseEntity, IApplicationEntity, IOrderEntity, ITitleEntity, IDescriptionEntity, INameEntity, IImageEntity, ITypeEntity, IMetadataContentObj, IPageLayout, ILabelObjectsEntity
    {
        [Required]
        [StringLength(500)]
        public virtual string Code { get; set; }

        [StringLength(500)]
        public virtual string Name { get; set; }

        [StringLength(500)]
        public virtual string Title { get; set; }

        [StringLength(2000)]
        public virtual string Description { get; set; }

        public virtual Guid ParentId { get; set; }

        [StringLength(500)]
        public virtual string ImageUrl { get; set; }

        public virtual int? Order { get; set; }

        [StringLength(50)]
        public virtual string Type { get; set; }

        /// <summary>
        /// Mapped integer form of PageContentTypeObj with no storage of its own: the getter returns
        /// the enum's numeric value, and setting 11 here makes PageContentTypeObj read PortalPage.
        /// </summary>
        public virtual int PageContentType
        {
            get => (int)PageContentTypeObj;
            set
            {
                try
                {
                    PageContentTypeObj = (PageContentTypeEnum)value;
                }
                catch (Exception)
                {
                    PageContentTypeObj = PageContentTypeEnum.Undefined;
                }
            }
        }

        /// <summary>
        /// Excluded from the database mapping, so the enum is persisted only through
        /// PageContentType.
        /// </summary>
        [NotMapped]
        public virtual PageContentTypeEnum PageContentTypeObj { get; set; }

        public virtual Guid LayoutId { get; set; }

        public virtual string LayoutCode { get; set; }
        public virtual string LayoutName { get; set; }
        public virtual string LayoutPath { get; set; }
        public virtual string LayoutContent { get; set; }
        public virtual List<string> LayoutPanes { get; set; }
        public virtual List<PageModuleInfo> PageModulesInfo { get; set; }

        public virtual List<LabelsObj> LabelsObjs { get; set; }

        public virtual List<MetaField> MetadataContentObj { get; set; }

        public virtual ACLObject ACLObject { get; set; }
        public bool IsDeleted { get; set; }
    }
   
}
