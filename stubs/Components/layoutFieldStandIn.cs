// Stands in for the component's COM control layoutFieldClass, a movable field on the layout: it
// keeps its element, origin, font and toolbar, and draws nothing.
namespace Stubs
{
    using dortedex;

    public class layoutFieldStandIn : ControlStandIn<__layoutField_Event>, layoutField
    {
        public CEntityElement Entity { get; private set; }
        public float OriX { get; private set; }
        public float OriY { get; private set; }
        public string FontName { get; private set; }
        public int FontSize { get; private set; }
        public object StyleToolBar { get; private set; }

        public event __layoutField_MouseDownEventHandler MouseDown { add { Events.MouseDown += value; } remove { Events.MouseDown -= value; } }
        public event __layoutField_MouseMoveEventHandler MouseMove { add { Events.MouseMove += value; } remove { Events.MouseMove -= value; } }
        public event __layoutField_OnDeleteEventHandler OnDelete { add { Events.OnDelete += value; } remove { Events.OnDelete -= value; } }
        public event __layoutField_OnEditFieldRenderEventHandler OnEditFieldRender { add { Events.OnEditFieldRender += value; } remove { Events.OnEditFieldRender -= value; } }
        public event __layoutField_OnEditContentEventHandler OnEditContent { add { Events.OnEditContent += value; } remove { Events.OnEditContent -= value; } }

        public void LoadEntity(ref CEntityElement eleEnty, float OriX, float OriY)
        {
            Entity = eleEnty;
            NotifyMoved(OriX, OriY);
        }

        public string GetEntityName()
        {
            return ((CEntityElement___v0)Entity).Name;
        }

        public void NotifyMoved(float OriX, float OriY)
        {
            this.OriX = OriX;
            this.OriY = OriY;
        }

        public void FontChanged(string FontName, int FontSize)
        {
            this.FontName = FontName;
            this.FontSize = FontSize;
        }

        public void BindStyleToolBar(ref object styleToolbar)
        {
            StyleToolBar = styleToolbar;
        }
    }
}
