/*
 * One module placed on a page, implementing IPageModuleInfo and adding publishing dates plus an
 * optional reference, by id and code, to a module content record. It ties a page to a module
 * through PageId and ModuleId. It places the module through Pane, PositionX, PositionY, Width and
 * Height. No data annotations appear here, so the Guid Id carries no key or generation attribute
 * in this class.
 */
using System;
using System.Collections.Generic;

using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using GALREVAN.UrlMng.Entities;

namespace GALREVAN.WidgetMng.Entities
{
    public class PageModuleInfo : BaseEntity, IPageModuleInfo, IPublishEntity
    {
        public Guid Id { get; set; }

        public string Code { get; set; }

        public Guid PageId { get; set; }

        /// <summary>
        /// Nullable, unlike PageId and ModuleId, so a placement may carry no content reference.
        /// </summary>
        public Guid? ModuleContentReferenceId { get; set; }

        public string ModuleContentReferenceCode { get; set; }

        public Guid ModuleId { get; set; }

        public string ModuleCode { get ; set ; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string ImageUrl { get; set; }

        public string Content { get; set; }

        public string Type { get; set; }

        public string BinaryUrl { get; set; }

        public string ContainerKey { get; set; }

        public string ContainerPath { get; set; }

        public string ContainerSrc { get; set; }

        public string ComponentKey { get; set; }

        public string ComponentPath { get; set; }

        public string ComponentSrc { get; set; }

        public int PositionX { get; set; }

        public int PositionY { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public string Pane { get; set; }

        public List<MetaField> MetadataContentObj { get; set; }

        public int? Order { get; set; }

        public bool? IsPublish { get; set; }

        public DateTime? PublishOnDate { get; set; }

        public DateTime? PublishStartDate { get; set; }

        public DateTime? PublishEndDate { get; set; }
    }

}
