/*
 * Holds the remote service name and the lowercase module name as constants.
 */
namespace Zalvotia.Ics.LedScreen;

public class LedScreenRemoteServiceConsts
{
    public const string RemoteServiceName = "LedScreen";

    /// <summary>
    ///     模块名称
    /// </summary>
    public const string ModuleName = "ledScreen";
}
