/*
 * Layout details that a page carries alongside its own data: the layout's id, code, name, path,
 * content and the names of its panes.
 */
using System;
using System.Collections.Generic;

namespace GALREVAN.WidgetMng.Entities.Interfaces
{
    public interface IPageLayout
    {
        public Guid LayoutId { get; set; }

        public string LayoutCode { get; set; }
        public string LayoutName { get; set; }
        public string LayoutPath { get; set; }
        public string LayoutContent { get; set; }
        public List<string> LayoutPanes { get; set; }
    }
}
