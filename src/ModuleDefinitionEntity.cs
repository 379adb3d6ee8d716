/*
 * Defines a reusable module and its stored record. IModuleDefinition gathers the code, ACL, label,
 * id, metadata, naming, image, order and type contracts, and adds content, a binary URL and the
 * component key, path and source. ModuleDefinitionEntity implements that interface, supports soft
 * deletion through IsDeleted and keeps an extra MetaContentType string.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.Collections.Generic;
using System.Text.Json;

using GALREVAN.UrlMng.Entities;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GALREVAN.WidgetMng.Entities
{
    public interface IModuleDefinition : ICodeEntity, IACLBaseEntity, ILabelObjectsEntity
    , IIdEntity, IMetadataContentObj
    , IBaseEntity, IApplicationEntity, IImageEntity, IOrderEntity, INameEntity, ITitleEntity, IDescriptionEntity, ITypeEntity
    {
        string Content { get; set; }
        string BinaryUrl { get; set; }

        string ComponentKey { get; set; }
        string ComponentPath { get; set; }
        string ComponentSrc { get; set; }
    }
    public class ModuleDefinitionEntity : BaseEntity, IModuleDefinition, ISoftDelete
    {
        /// <summary>
        /// The Guid key is generated by the database on insert.
        /// </summary>
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Guid Id { get; set; }

        /// <summary>
        /// Unlike the layout code, the module code is not marked Required and may be up to 500
        /// characters.
        /// </summary>
        [StringLength(500)]
        public string Code { get; set; }

        [StringLength(500)]
        public string Name { get; set; }

        [StringLength(500)]
        public string Title { get; set; }

        [StringLength(2000)]
        public string Description { get; set; }


        [StringLength(500)]
        public string ImageUrl { get; set; }
        public int? Order { get; set; }
        public virtual string Content { get; set; }

        [StringLength(50)]
        public string Type { get; set; }

        [StringLength(50)]
        public string ComponentKey { get; set; }

        [StringLength(500)]
        public string ComponentPath { get; set; }

        [StringLength(500)]
        public string ComponentSrc { get; set; }

        [StringLength(500)]
        public virtual string BinaryUrl { get; set; }

        public List<LabelsObj> LabelsObjs { get; set; }

        public virtual List<MetaField> MetadataContentObj { get; set; }

        public string MetaContentType { get; set; }

        public virtual ACLObject ACLObject { get; set; }

        /// <summary>
        /// Flag that ISoftDelete requires; the class sets no default, so a new definition starts
        /// with false.
        /// </summary>
        public bool IsDeleted { get; set; }

    }
}
