// Stands in for the component's COM control bwDesignerClass, the label designer: it keeps what
// it is given and draws nothing.
namespace Stubs
{
    using dortedex;

    public class bwDesignerStandIn : ControlStandIn<__bwDesigner_Event>, bwDesigner
    {
        public CEntityLabel Label { get; private set; }
        public object ElementToolBar { get; private set; }
        public object StyleToolBar { get; private set; }
        public string FontName { get; private set; }
        public int FontSize { get; private set; }

        public event __bwDesigner_OnEditFieldRenderEventHandler OnEditFieldRender { add { Events.OnEditFieldRender += value; } remove { Events.OnEditFieldRender -= value; } }
        public event __bwDesigner_OnEditFieldContentEventHandler OnEditFieldContent { add { Events.OnEditFieldContent += value; } remove { Events.OnEditFieldContent -= value; } }
        public event __bwDesigner_OnBillSaveEventHandler OnBillSave { add { Events.OnBillSave += value; } remove { Events.OnBillSave -= value; } }

        public void Init(ref CEntityLabel LabelEntity)
        {
            Label = LabelEntity;
        }

        public void BindElementToolBar(ref object elementToolbar)
        {
            ElementToolBar = elementToolbar;
        }

        public void BindStyleToolBar(ref object styleToolbar)
        {
            StyleToolBar = styleToolbar;
        }

        /// <summary>
        /// A stand-in has no surface to lay out.
        /// </summary>
        public void SizeChanged()
        {
        }

        public void FontChanged(string FontName, int FontSize)
        {
            this.FontName = FontName;
            this.FontSize = FontSize;
        }
    }
}
