namespace TordeRel
{
    /// <summary>
    /// Whether something is shown; null until it is known.
    /// </summary>
    public class Visibility : InitializationBehaviour
    {
        public bool? IsVisible { get; private set; }

        protected void SetVisible(bool visible)
        {
            if (IsVisible != visible)
            {
                IsVisible = visible;
                ReportChanged();
            }
        }
    }
}
