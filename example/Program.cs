/*
 * Builds a small set of widget-manager entities that point at each other by id and code, then
 * validates each with DataAnnotations and prints the result. It then prints the enum mappings, the
 * module placements and the page as JSON. The layout, module and content come first because the
 * page and its placements copy their ids, codes and panes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;

using GALREVAN.WidgetMng.Entities;

namespace GALREVAN.WidgetMng.Entities.Example
{
    public class Program
    {
        public static void Main()
        {
            LayoutEntity layout = new LayoutEntity
            {
                Id = Guid.NewGuid(),
                Code = "two-columns",
                Name = "Two columns",
                Panes = new List<string> { "Main", "Side" }
            };

            ModuleDefinitionEntity module = new ModuleDefinitionEntity { Id = Guid.NewGuid(), Code = "html", Title = "HTML block" };
            ModuleContentEntity content = new ModuleContentEntity
            {
                Id = Guid.NewGuid(),
                Code = "welcome-text",
                ModuleId = module.Id,
                ModuleCode = module.Code
            };

            PageContentEntity page = new PageContentEntity
            {
                Id = Guid.NewGuid(),
                Code = "home",
                Title = "Home",
                Uri = "/home",
                LayoutId = layout.Id,
                LayoutCode = layout.Code,
                LayoutPanes = layout.Panes,
                PageContentType = (int)PageContentTypeEnum.PortalPage
            };
            // Set after the initializer because a local can't be read inside its own object
            // initializer, and PageId needs page.Id.
            page.PageModulesInfo = new List<PageModuleInfo>
            {
                new PageModuleInfo
                {
                    PageId = page.Id,
                    ModuleId = module.Id,
                    ModuleCode = module.Code,
                    ModuleContentReferenceId = content.Id,
                    ModuleContentReferenceCode = content.Code,
                    Pane = layout.Panes[0],
                    Width = 8,
                    Height = 4
                }
            };
            // A placement held apart from the page. It starts at column 8, where the first
            // placement (width 8, no PositionX set) ends. Because it is never added to
            // PageModulesInfo, it is missing from the JSON below.
            PageModulesEntity sidebar = new PageModulesEntity
            {
                PageId = page.Id,
                ModuleId = module.Id,
                ModuleCode = module.Code,
                Pane = layout.Panes[1],
                PositionX = 8,
                Width = 4,
                Height = 4
            };

            // ObjectId holds the page id as text, and UrlPath repeats the page URI, so the link
            // carries both.
            PortalNavigationEntity menuItem = new PortalNavigationEntity
            {
                Id = Guid.NewGuid(),
                Code = "home",
                Name = "Home",
                Title = "Home",
                LinkTypeObj = LinkTypeEnum.Page,
                ObjectId = page.Id.ToString(),
                UrlPath = page.Uri
            };

            // The last item is a throwaway layout with an empty code, added so the output also
            // shows what the validator reports for it.
            foreach (object entity in new object[] { layout, module, content, page, sidebar, menuItem, new LayoutEntity { Code = "" } })
            {
                List<ValidationResult> results = new List<ValidationResult>();
                // validateAllProperties: true checks every property attribute, such as length
                // limits, and not only [Required]. Nested objects such as the PageModulesInfo
                // items are not validated.
                bool valid = Validator.TryValidateObject(entity, new ValidationContext(entity), results, validateAllProperties: true);
                Console.WriteLine($"{entity.GetType().Name}: {(valid ? "valid" : "invalid")}");
                foreach (ValidationResult result in results)
                {
                    Console.WriteLine($"  {result.ErrorMessage}");
                }
            }

            // Prints the enum name next to the stored number; the tests expect PortalPage to be
            // stored as 11.
            Console.WriteLine($"Page content type: {page.PageContentTypeObj} ({page.PageContentType})");
            // IsPublish was never set here, so this prints the default of a new item, which the
            // tests expect to be true.
            Console.WriteLine($"Menu link type: {menuItem.LinkTypeObj} ({menuItem.LinkType}), published: {menuItem.IsPublish}");

            // Mixes both placement types through their shared interface: the page's PageModuleInfo
            // items first, then the separate sidebar.
            List<IPageModuleInfo> placements = new List<IPageModuleInfo>(page.PageModulesInfo) { sidebar };
            foreach (IPageModuleInfo placement in placements)
            {
                Console.WriteLine($"{placement.Pane}: {placement.ModuleCode} at ({placement.PositionX}, {placement.PositionY}), {placement.Width}x{placement.Height}");
            }

            // WhenWritingNull drops unset nullable and reference properties, which keeps the
            // sparse page short.
            Console.WriteLine(JsonSerializer.Serialize(page, new JsonSerializerOptions { WriteIndented = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull }));
        }
    }
}
