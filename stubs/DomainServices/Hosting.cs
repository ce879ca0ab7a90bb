// Stand-in for WCF RIA Services' System.ServiceModel.DomainServices.Hosting.EnableClientAccessAttribute:
// marks a domain service a client may call. No endpoint is served for it.
namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }
}
