/*
 * Describes a template by the modules placed on it, typed as the interface so that any
 * IPageModuleInfo implementation can be listed.
 */
using GALREVAN.Framework.Entities;
using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.Framework.Entities.Metadata;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;

using GALREVAN.UrlMng.Entities;

namespace GALREVAN.WidgetMng.Entities
{
  public interface IPageTemplate 
   {
        List<IPageModuleInfo> PageModulesInfo { get; set; }
    }
}
