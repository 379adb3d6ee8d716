// The portal framework's entity contracts: each declares the property its name names.
using System;
using System.Collections.Generic;

using GALREVAN.Framework.Entities.Metadata;

namespace GALREVAN.Framework.Entities.Interfaces
{
    /// <summary>
    /// An empty contract, implemented by BaseEntity.
    /// </summary>
    public interface IBaseEntity
    {
    }

    public interface IApplicationEntity
    {
    }

    public interface IIdEntity
    {
        Guid Id { get; set; }
    }

    public interface ICodeEntity
    {
        string Code { get; set; }
    }

    public interface INameEntity
    {
        string Name { get; set; }
    }

    public interface ITitleEntity
    {
        string Title { get; set; }
    }

    public interface IDescriptionEntity
    {
        string Description { get; set; }
    }

    public interface IImageEntity
    {
        string ImageUrl { get; set; }
    }

    public interface ITypeEntity
    {
        string Type { get; set; }
    }

    /// <summary>
    /// Nullable, so an entity can be stored without any order value.
    /// </summary>
    public interface IOrderEntity
    {
        int? Order { get; set; }
    }

    /// <summary>
    /// A flag carried on the entity. The tests require ModuleContentEntity to implement it.
    /// </summary>
    public interface ISoftDelete
    {
        bool IsDeleted { get; set; }
    }

    public interface IACLBaseEntity
    {
        ACLObject ACLObject { get; set; }
    }

    public interface ILabelObjectsEntity
    {
        List<LabelsObj> LabelsObjs { get; set; }
    }

    public interface IMetadataContentObjs
    {
        List<MetadataValue> MetadataContentObjs { get; set; }
    }

    /// <summary>
    /// Nullable bool, so besides true and false the value can also be left unset.
    /// </summary>
    public interface IIsPublishEntity
    {
        bool? IsPublish { get; set; }
    }

    /// <summary>
    /// Extends IIsPublishEntity, so an implementer carries IsPublish plus three optional dates. The
    /// tests require PortalNavigationEntity to implement it.
    /// </summary>
    public interface IPublishEntity : IIsPublishEntity
    {
        DateTime? PublishOnDate { get; set; }

        DateTime? PublishStartDate { get; set; }

        DateTime? PublishEndDate { get; set; }
    }

    public interface ICompleteCodeEntity
    {
        string CompleteCode { get; set; }
    }

    public interface ICompleteNameEntity
    {
        string CompleteName { get; set; }
    }

    public interface ICompletePathEntity
    {
        string CompletePath { get; set; }
    }

    /// <summary>
    /// Nullable, so an entity can exist with no parent id.
    /// </summary>
    public interface IParentChildEntity
    {
        Guid? ParentId { get; set; }
    }
}
