/*
 * Stand-in for the Volo.Abp.Data and Volo.Abp.ObjectExtending packages, which the registry does not
 * serve: an object that carries extra properties by name.
 */
using System.Collections.Generic;
using Volo.Abp.Data;

namespace Volo.Abp.Data
{
    public class ExtraPropertyDictionary : Dictionary<string, object>
    {
    }

    public interface IHasExtraProperties
    {
        ExtraPropertyDictionary ExtraProperties { get; }
    }
}

namespace Volo.Abp.ObjectExtending
{
    public class ExtensibleObject : IHasExtraProperties
    {
        public ExtraPropertyDictionary ExtraProperties { get; } = new();
    }
}
