/*
 * Stored layout definition, identified by a database-generated Guid and a required code of at most
 * 50 characters, with a name, an image, ordering, labels and metadata fields. Its path, content
 * and pane list parallel the Layout members of IPageLayout that page entities expose.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.UrlMng.Entities;
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;



namespace GALREVAN.WidgetMng.Entities
{
    public class LayoutEntity : BaseEntity, IIdEntity, ICodeEntity, IApplicationEntity, IOrderEntity, INameEntity, IImageEntity, ILabelObjectsEntity, IMetadataContentObj
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public virtual Guid Id { get; set; }

        [Required]
        [StringLength(50)]
        public virtual string Code { get; set; }

        [StringLength(500)]
        public virtual string Name { get; set; }

        [StringLength(500)]
        public virtual string ImageUrl { get; set; }

        public virtual string LayoutPath { get; set; }
        public virtual string Content { get; set; }
        /// <summary>
        /// Held as a list of plain strings with no length limit, unlike the annotated text fields.
        /// </summary>
        public virtual List<string> Panes { get; set; }

        public virtual int? Order { get; set; }


        public virtual List<LabelsObj> LabelsObjs { get; set; }
        public virtual List<MetaField> MetadataContentObj { get; set; }

        public bool IsDeleted { get; set; }

    }
}
