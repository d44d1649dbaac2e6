/*
 * Stand-in for the Volo.Abp.Localization package, which the registry does not serve: a key bound to
 * a resource type, whose text is looked up through IStringLocalizerFactory when it is displayed.
 */
using System;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.Localization;

public class LocalizableString(Type resourceType, string name)
{
    public static LocalizableString Create<TResource>(string name)
    {
        return new LocalizableString(typeof(TResource), name);
    }

    public LocalizedString Localize(IStringLocalizerFactory stringLocalizerFactory)
    {
        return stringLocalizerFactory.Create(resourceType)[name];
    }
}
