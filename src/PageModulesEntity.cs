/*
 * Describes one module placed on a page as a stored record. It links a page id and a module id,
 * and holds display text, content, container and component locations, a pane with position and
 * size, an optional order, publishing flags and dates, and lists of labels and metadata. Data
 * annotations set the key, the value generation and the string length limits. No behaviour is
 * defined here.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.WidgetMng.Entities
{
    public class PageModulesEntity : BaseEntity, ILabelObjectsEntity, IMetadataContentObjs, IPageModuleInfo
    {
        /// <summary>
        /// Key, marked as generated by the database when the row is inserted.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual Guid Id { get; set; }
        public string Code { get; set; }
        public Guid PageId { get; set; }
        public Guid ModuleId { get; set; }
        public string ModuleCode { get; set; }

        [StringLength(500)]
        public virtual string Title { get; set; }

        [StringLength(2000)]
        public virtual string Description { get; set; }
        [StringLength(500)]
        public virtual string ImageUrl { get; set; }
        public string Content { get; set; }
        public string BinaryUrl { get; set; }
        public string Type { get; set; }
        public string ContainerKey { get; set; }
        public string ContainerPath { get; set; }
        public string ContainerSrc { get; set; }
        public string ComponentKey { get; set; }
        public string ComponentPath { get; set; }
        public string ComponentSrc { get; set; }
        [StringLength(50)]
        public string Pane { get; set; }
        /// <summary>
        /// Position and size are plain integers with no range checks here, so zero or negative
        /// values are accepted as given.
        /// </summary>
        public int PositionX { get; set; }
        public int PositionY { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        /// <summary>
        /// Nullable, so a record can exist without any order value.
        /// </summary>
        public virtual int? Order { get; set; }
        public bool? IsPublish { get; set; }
        public DateTime? PublishOnDate { get; set; }
        public DateTime? PublishStartDate { get; set; }
        public DateTime? PublishEndDate { get; set; }
        public virtual List<LabelsObj> LabelsObjs { get; set; }

        public virtual List<MetadataValue> MetadataContentObjs { get; set; }

        /// <summary>
        /// Holds MetaField items, unlike MetadataContentObjs above, which holds MetadataValue
        /// items; the two names differ only by the final s.
        /// </summary>
        public virtual List<MetaField> MetadataContentObj { get; set; }
    }
}
