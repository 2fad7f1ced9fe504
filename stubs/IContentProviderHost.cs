// Stands in for the welcome host's library: the contract its main window offers to content providers.
namespace ContentProviderHost
{
    public enum NavButtons { next, finish }

    public interface IContentProviderHost
    {
        void SetNavButtons(NavButtons[] buttons);
    }
}
