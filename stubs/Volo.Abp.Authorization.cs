/*
 * Stand-in for the Volo.Abp.Authorization package, which the registry does not serve: the module,
 * the permission definitions that providers declare, and PermissionDefinitionManager, which builds
 * them by calling Define on every PermissionDefinitionProvider that the application registered.
 */
using System.Collections.Generic;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Localization;
using Volo.Abp.Modularity;
using Volo.Abp.MultiTenancy;

namespace Volo.Abp.Authorization
{
    /// <summary>
    /// This module configures nothing in this stub, whereas ABP's authorization module registers
    /// the authorization services.
    /// </summary>
    public class AbpAuthorizationModule : AbpModule
    {
    }
}

namespace Volo.Abp.Authorization.Permissions
{
    [ExposeServices(typeof(PermissionDefinitionProvider))]
    public abstract class PermissionDefinitionProvider : ITransientDependency
    {
        public abstract void Define(IPermissionDefinitionContext context);
    }

    public interface IPermissionDefinitionContext
    {
        PermissionGroupDefinition AddGroup(string name, LocalizableString displayName);
    }

    public class PermissionGroupDefinition(string name, LocalizableString displayName)
    {
        public string Name { get; } = name;

        public LocalizableString DisplayName { get; } = displayName;

        public List<PermissionDefinition> Permissions { get; } = new();

        public PermissionDefinition AddPermission(string name, LocalizableString displayName,
            MultiTenancySides multiTenancySide)
        {
            var permission = new PermissionDefinition(name, displayName, multiTenancySide);
            Permissions.Add(permission);
            return permission;
        }
    }

    public class PermissionDefinition(string name, LocalizableString displayName, MultiTenancySides multiTenancySide)
    {
        public string Name { get; } = name;

        public LocalizableString DisplayName { get; } = displayName;

        public MultiTenancySides MultiTenancySide { get; } = multiTenancySide;

        public List<PermissionDefinition> Children { get; } = new();

        public PermissionDefinition AddChild(string name, LocalizableString displayName,
            MultiTenancySides multiTenancySide)
        {
            var child = new PermissionDefinition(name, displayName, multiTenancySide);
            Children.Add(child);
            return child;
        }
    }

    public class PermissionDefinitionManager : IPermissionDefinitionContext, ISingletonDependency
    {
        public PermissionDefinitionManager(IEnumerable<PermissionDefinitionProvider> providers)
        {
            foreach (var provider in providers)
                provider.Define(this);
        }

        public List<PermissionGroupDefinition> Groups { get; } = new();

        /// <summary>
        /// Adding a group name twice gives two groups in this stub, whereas ABP's definition
        /// context throws for a name that already exists.
        /// </summary>
        public PermissionGroupDefinition AddGroup(string name, LocalizableString displayName)
        {
            var group = new PermissionGroupDefinition(name, displayName);
            Groups.Add(group);
            return group;
        }
    }
}
