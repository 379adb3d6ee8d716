/*
 * Contract for one module placed on a page. It links a page to a module by id and code, and
 * carries the module's display text and content. It names the container and component used to
 * render the module, and gives its pane, grid position and size. Ordering, code, type and metadata
 * members come from the inherited interfaces.
 */
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.UrlMng.Entities;
using System;
using System.Text.Json;

namespace GALREVAN.WidgetMng.Entities
{
    public interface IPageModuleInfo : IBaseEntity, IApplicationEntity, IOrderEntity, IIdEntity, IIsPublishEntity, ICodeEntity, ITypeEntity, IMetadataContentObj
    {
        public Guid PageId { get; set; }

        public Guid ModuleId { get; set; }

        public string ModuleCode { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string ImageUrl { get; set; }

        public string Content { get; set; }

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


    }
}
