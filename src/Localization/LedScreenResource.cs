/*
 * Marks the LedScreen localization resource; its texts are in LedScreenResource.resx beside it and
 * are read through IStringLocalizerFactory.
 */
namespace Zalvotia.Ics.LedScreen.Localization;

public class LedScreenResource
{
}
