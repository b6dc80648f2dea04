/*
 * Copies the label-specific values (font size, spacing, text and colour) between this property set
 * and its target Label. The base class handles the shared layout values first, then calls OnPush
 * or OnPull for whichever drawable it is currently processing.
 */
namespace GalsaNia.UnityPlugins.Game.GUI.Properties
{
    /// <summary>
    /// Properties of a <see cref="Label"/>.
    /// </summary>
    internal class LabelProperties : GuiProperties
    {
        /// <summary>
        /// Gets the Label.
        /// </summary>
        public Label Label
        {
            get
            {
                // Target must be a Label; otherwise the cast yields null.
                return Target as Label;
            }
        }

        public string Text = "TestCaSe";
        public int FontSize = 12; // for display using container scale
        public float Spacing = 0;
        public UnityEngine.Color TextColor = new UnityEngine.Color(1f, 1f, 1f);
        
        /// <summary>
        /// Push calls this once for each registered target, after it has set the common values.
        /// </summary>
        protected override void OnPush()
        {
            Label.FontSize = FontSize;
            Label.Spacing = Spacing;
            Label.Text = Text;
            Label.Color = TextColor;
        }

        /// <summary>
        /// Pull calls this only for the first registered target.
        /// </summary>
        protected override void OnPull()
        {
            FontSize = Label.FontSize;
            Spacing = Label.Spacing;
            Text = Label.Text;
            TextColor = Label.Color;
        }
    }
}
