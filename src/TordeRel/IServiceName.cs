namespace TordeRel
{
    /// <summary>
    /// A service's name, for GetService to pick it by.
    /// </summary>
    public interface IServiceName
    {
        string InjectName { get; }
    }

    /// <summary>
    /// Marks a field that GetService fills.
    /// </summary>
    public class InjectedAttribute : System.Attribute
    {
    }
}
