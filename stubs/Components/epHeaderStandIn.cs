// Stands in for the component's COM control epHeaderClass, the ruler header: it keeps a list of
// scale sizes and, instead of painting, records the text its OnScalePaint handlers leave.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using dortedex;

    public class epHeaderStandIn : ControlStandIn<__epHeader_Event>, epHeader
    {
        private readonly List<object> scales = new List<object>();

        /// <summary>
        /// The text painted for each scale by the last RefreshView.
        /// </summary>
        public List<string> Painted { get; } = new List<string>();

        public event __epHeader_OnScalePaintEventHandler OnScalePaint { add { Events.OnScalePaint += value; } remove { Events.OnScalePaint -= value; } }
        public event __epHeader_OnScaleClickEventHandler OnScaleClick { add { Events.OnScaleClick += value; } remove { Events.OnScaleClick -= value; } }
        public event __epHeader_OnScaleResizeEventHandler OnScaleResize { add { Events.OnScaleResize += value; } remove { Events.OnScaleResize -= value; } }
        public event __epHeader_DblClickEventHandler DblClick { add { Events.DblClick += value; } remove { Events.DblClick -= value; } }
        public event __epHeader_ResizeEventHandler Resize { add { Events.Resize += value; } remove { Events.Resize -= value; } }
        public event __epHeader_MouseDownEventHandler MouseDown { add { Events.MouseDown += value; } remove { Events.MouseDown -= value; } }

        /// <summary>
        /// Raises OnScalePaint for each scale in turn and keeps the text that came back.
        /// </summary>
        public void RefreshView()
        {
            Painted.Clear();
            for (int i = 1; i <= scales.Count; i++)
            {
                object[] args = Raise("OnScalePaint", i, Convert.ToString(scales[i - 1], CultureInfo.InvariantCulture), null, (short)0, 0, 0xFFFFFF);
                Painted.Add((string)args[1]);
            }
        }

        public void ScaleDelete(int ScaleIndex)
        {
            scales.RemoveAt(ScaleIndex - 1);
        }

        public void ScaleInsert(int ScaleIndex, object ScaleSize)
        {
            scales.Insert(ScaleIndex - 1, ScaleSize);
        }

        public void ScalesInitialize(ref VBA.Collection scales)
        {
            this.scales.Clear();
            for (int i = 1; i <= scales.Count(); i++)
            {
                this.scales.Add(scales.Item(i));
            }
        }
    }
}
