/*
 * A navigation menu item: a node with an optional parent and a required code, name and title. It
 * holds a link type with a target URL path or object reference, an icon class and colour,
 * ordering, labels and publishing dates. The link type is stored as an integer and read as
 * LinkTypeEnum through an unmapped property that shares one value. New items start published.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;

namespace GALREVAN.WidgetMng.Entities
{
    public class PortalNavigationEntity : BaseEntity, IPublishEntity,
        IParentChildEntity, ITypeEntity, INameEntity, ITitleEntity, ILabelObjectsEntity
    {

        /// <summary>
        /// Sets IsPublish to true, so a new item is published unless the caller changes it.
        /// </summary>
        public PortalNavigationEntity()
        {
            IsPublish = true;
        }

        [Key]
        public Guid Id { get; set; }

        public string Type { get; set; }

        /// <summary>
        /// Nullable, so an item can have no parent; the attribute ties this key to a navigation
        /// named Parent.
        /// </summary>
        [ForeignKey("Parent")]
        public Guid? ParentId { get; set; }

        [Required]
        [StringLength(64)]
        public string Code { get; set; }

        [Required]
        [StringLength(128)]
        public string Name { get; set; }

        [Required]
        [StringLength(256)]
        public string Title { get; set; }

        [StringLength(50)]
        public string ObjectType { get; set; }

        [StringLength(50)]
        public string ObjectId { get; set; }

        /// <summary>
        /// Mapped integer form of LinkTypeObj; setting 97 makes LinkTypeObj read ExternalLink, and
        /// the getter returns the enum's numeric value.
        /// </summary>
        public virtual int LinkType { get => (int)LinkTypeObj; set { try { LinkTypeObj = (LinkTypeEnum)value; } catch (Exception) { LinkTypeObj = LinkTypeEnum.Undefined; } } }

        [NotMapped]
        public LinkTypeEnum LinkTypeObj { get; set; }

        [StringLength(300)]
        public string UrlPath { get; set; }

        [StringLength(2000)]
        public string IconClass { get; set; }

        [StringLength(64)]
        public string IconColor { get; set; }

        public bool? IsPublish { get; set; }

        public DateTime? PublishOnDate { get; set; }

        public DateTime? PublishStartDate { get; set; }

        public DateTime? PublishEndDate { get; set; }

        public int? Order { get; set; }

        public bool HasChild { get; set; }

        public virtual List<LabelsObj> LabelsObjs { get; set; }

        public virtual int? c_left { get; set; }

        public virtual int? c_right { get; set; }

        public virtual int? c_level { get; set; }
    }
}
