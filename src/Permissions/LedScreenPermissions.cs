/*
 * Defines permission names as a tree: a group name, then for each entity a Default name and
 * Create, Update and Delete names built from it. GetAll collects every public constant by
 * reflection, including those in nested classes. A constant added to any nested class is therefore
 * returned by GetAll without further code.
 */
using Volo.Abp.Reflection;

namespace Zalvotia.Ics.LedScreen.Permissions;

public class LedScreenPermissions
{
    public const string GroupName = "LedScreen";

    public static string[] GetAll()
    {
        return ReflectionHelper.GetPublicConstantsRecursively(typeof(LedScreenPermissions));
    }

    public class LedScreenClient
    {
        public const string Default = GroupName + ".LedScreenClient";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class LedScreenClientNode
    {
        public const string Default = GroupName + ".LedScreenClientNode";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }

    public class LedScreenRecord
    {
        public const string Default = GroupName + ".LedScreenRecord";
        public const string Update = Default + ".Update";
        public const string Create = Default + ".Create";
        public const string Delete = Default + ".Delete";
    }
}
