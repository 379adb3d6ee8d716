/*
 * Checks the entity contracts by example: the number-to-enum mappings for page content and link
 * types, the published default on a new menu item, and which interfaces each entity implements.
 * Validation is also checked through DataAnnotations. A shared helper runs the validator and turns
 * its results into a sorted list of member names, so each validation test can compare one array.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

using GALREVAN.Framework.Entities.Interfaces;
using GALREVAN.UrlMng.Entities;
using GALREVAN.WidgetMng.Entities.Interfaces;
using Xunit;

namespace GALREVAN.WidgetMng.Entities.Tests
{
    public class EntityTests
    {
        [Fact]
        public void StoredContentTypeMapsToItsEnumOnPagesAndTemplates()
        {
            // Runs the same checks on a page and on a template, so the mapping must behave the
            // same in both subclasses.
            foreach (BasePageContentEntity page in new BasePageContentEntity[] { new PageContentEntity(), new PageContentTemplateEntity() })
            {
                page.PageContentType = 11;
                Assert.Equal(PageContentTypeEnum.PortalPage, page.PageContentTypeObj);

                // Zero is expected to map back to Undefined.
                page.PageContentType = 0;
                Assert.Equal(PageContentTypeEnum.Undefined, page.PageContentTypeObj);

                // Setting the enum must write its number back into PageContentType, so the mapping
                // works both ways.
                page.PageContentTypeObj = PageContentTypeEnum.UserDashboard;
                Assert.Equal(7, page.PageContentType);
            }
        }

        [Fact]
        public void NewMenuItemIsPublishedAndMapsItsStoredLinkType()
        {
            PortalNavigationEntity item = new PortalNavigationEntity();
            Assert.True(item.IsPublish);

            // The stored number 23 is expected to read back as Article, and ExternalLink to store
            // 97.
            item.LinkType = 23;
            Assert.Equal(LinkTypeEnum.Article, item.LinkTypeObj);

            item.LinkTypeObj = LinkTypeEnum.ExternalLink;
            Assert.Equal(97, item.LinkType);
        }

        [Fact]
        public void EntitiesServeTheirContracts()
        {
            Assert.IsAssignableFrom<IPageModuleInfo>(new PageModuleInfo());
            Assert.IsAssignableFrom<IPageModuleInfo>(new PageModulesEntity());
            Assert.IsAssignableFrom<IModuleDefinition>(new ModuleDefinitionEntity());
            Assert.IsAssignableFrom<IPageLayout>(new PageContentTemplateEntity());
            Assert.IsAssignableFrom<ISeoEntity>(new PageContentEntity());
            Assert.IsAssignableFrom<IUriEntity>(new PageContentEntity());
            Assert.IsAssignableFrom<IPublishEntity>(new PortalNavigationEntity());
            Assert.IsAssignableFrom<ISoftDelete>(new ModuleContentEntity());
        }

        [Fact]
        public void RequiredFieldsAreReportedByName()
        {
            // A page with only a code passes, so no other member of it may be required.
            Assert.Empty(InvalidMembers(new PageContentEntity { Code = "home" }));
            Assert.Equal(new[] { "Code" }, InvalidMembers(new PageContentEntity { Name = "Home" }));
            // A bare menu item is expected to fail on exactly these three members, listed
            // alphabetically because of the helper's sort.
            Assert.Equal(new[] { "Code", "Name", "Title" }, InvalidMembers(new PortalNavigationEntity()));
        }

        [Fact]
        public void StringLengthLimitsAreEnforced()
        {
            // 51 characters, expected to exceed the maximum length on both members tested below.
            string fiftyOne = new string('x', 51);

            Assert.Equal(new[] { "Code" }, InvalidMembers(new LayoutEntity { Code = fiftyOne }));
            Assert.Equal(new[] { "Pane" }, InvalidMembers(new PageModulesEntity { Pane = fiftyOne }));
        }

        private static IEnumerable<string> InvalidMembers(object entity)
        {
            List<ValidationResult> results = new List<ValidationResult>();
            Validator.TryValidateObject(entity, new ValidationContext(entity), results, validateAllProperties: true);
            // The bool from TryValidateObject is ignored, because the errors come from the results
            // list. Member names are flattened and sorted so each assertion doesn't depend on the
            // order the attributes are checked in.
            return results.SelectMany(result => result.MemberNames).OrderBy(name => name).ToList();
        }
    }
}
