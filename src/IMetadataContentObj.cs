/*
 * Declares a contract for objects that expose a settable list of MetaField entries.
 */
using GALREVAN.Framework.Entities.Metadata;
using System.Collections.Generic;

namespace GALREVAN.WidgetMng.Entities {
	public interface IMetadataContentObj {
		public List<MetaField> MetadataContentObj { get; set; }
	}
}
