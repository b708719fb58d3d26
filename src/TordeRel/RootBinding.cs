namespace TordeRel
{
    public interface IBinding<T>
    {
        bool IsBound { get; }
        T Data { get; }
    }

    /// <summary>
    /// Holds data set from code; each Set binds it and reports the change.
    /// </summary>
    public class RootBinding<T> : InitializationBehaviour, IBinding<T>
    {
        public bool IsBound { get; private set; }
        public T Data { get; private set; }

        public void Set(T data)
        {
            Data = data;
            IsBound = true;
            ReportChanged();
        }
    }
}
