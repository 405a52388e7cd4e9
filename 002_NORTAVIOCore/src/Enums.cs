namespace NORTAVIO.Core.Enums
{
    // the namespace is named by the usings of IPortGroup, IKeyMngGroup and ILogGroup; it declares no enum of its own yet
    internal static class EnumsNamespace
    {
    }
}
