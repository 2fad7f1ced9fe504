// Stands in for the welcome host's library: the base class of its content providers.
namespace BaseContent
{
    public abstract class ContentProvider
    {
        public bool[] TaskCompleted { get; } = new bool[1];
        public bool SetupTask { get; set; }
        public string NavigationName { get; set; }
        public object Content { get; set; }

        public virtual bool IsContentApplicable() { return true; }
        public virtual bool OnSetActive() { return true; }
        public virtual bool OnNext() { return true; }
    }
}
