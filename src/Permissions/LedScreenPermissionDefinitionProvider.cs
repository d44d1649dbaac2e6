/*
 * Registers one permission group holding three parent permissions, for clients, client nodes and
 * recognition records, each with create, update and delete children. ABP calls Define when
 * permissions are built. The names come from the constants in LedScreenPermissions, and display
 * text is looked up in the LedScreen localization resource through L. Every permission is offered
 * on both the host and the tenant side.
 */
using Zalvotia.Ics.LedScreen.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Zalvotia.Ics.LedScreen.Permissions;

public class LedScreenPermissionDefinitionProvider : PermissionDefinitionProvider
{
    public override void Define(IPermissionDefinitionContext context)
    {
        var myGroup = context.AddGroup(LedScreenPermissions.GroupName, L("Permission:LedScreen"));

        // The parent name is the group name plus the entity, e.g. LedScreen.LedScreenClient, and
        // each child appends its action, giving LedScreen.LedScreenClient.Create.
        var ledScreenClientPermission = myGroup.AddPermission(LedScreenPermissions.LedScreenClient.Default,
            L("Permission:LedScreenClient"), MultiTenancySides.Both);
        // All three parents reuse the shared Permission:Create, Permission:Update and
        // Permission:Delete keys, so one translation serves every entity.
        ledScreenClientPermission.AddChild(LedScreenPermissions.LedScreenClient.Create, L("Permission:Create"),
            MultiTenancySides.Both);
        ledScreenClientPermission.AddChild(LedScreenPermissions.LedScreenClient.Update, L("Permission:Update"),
            MultiTenancySides.Both);
        ledScreenClientPermission.AddChild(LedScreenPermissions.LedScreenClient.Delete, L("Permission:Delete"),
            MultiTenancySides.Both);

        var ledScreenClientNodePermission = myGroup.AddPermission(LedScreenPermissions.LedScreenClientNode.Default,
            L("Permission:LedScreenClientNode"), MultiTenancySides.Both);
        ledScreenClientNodePermission.AddChild(LedScreenPermissions.LedScreenClientNode.Create,
            L("Permission:Create"), MultiTenancySides.Both);
        ledScreenClientNodePermission.AddChild(LedScreenPermissions.LedScreenClientNode.Update,
            L("Permission:Update"), MultiTenancySides.Both);
        ledScreenClientNodePermission.AddChild(LedScreenPermissions.LedScreenClientNode.Delete,
            L("Permission:Delete"), MultiTenancySides.Both);

        var ledScreenRecordPermission = myGroup.AddPermission(LedScreenPermissions.LedScreenRecord.Default,
            L("Permission:LedScreenRecord"), MultiTenancySides.Both);
        ledScreenRecordPermission.AddChild(LedScreenPermissions.LedScreenRecord.Create, L("Permission:Create"),
            MultiTenancySides.Both);
        ledScreenRecordPermission.AddChild(LedScreenPermissions.LedScreenRecord.Update, L("Permission:Update"),
            MultiTenancySides.Both);
        ledScreenRecordPermission.AddChild(LedScreenPermissions.LedScreenRecord.Delete, L("Permission:Delete"),
            MultiTenancySides.Both);
    }

    /// <summary>
    /// Wraps a key as a localizable string bound to LedScreenResource; the text is resolved when it
    /// is displayed, not here.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<LedScreenResource>(name);
    }
}
