/*
 * A page template is the shared page shape with only a database-generated Guid key added, so
 * templates and pages carry the same layout, module and metadata fields.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.ComponentModel.DataAnnotations;


namespace GALREVAN.WidgetMng.Entities
{
   public class PageContentTemplateEntity : BasePageContentEntity, IIdEntity
    {
        [Key]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public new Guid Id { get; set; }
    }
}
