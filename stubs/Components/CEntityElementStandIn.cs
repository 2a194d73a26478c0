// Stands in for the component's COM class CEntityElementClass: a label element whose properties
// hold their values, with bounds in twips.
namespace Stubs
{
    using dortedex;

    public class CEntityElementStandIn : CEntityElement, CEntityElement___v0
    {
        private const int TwipsPerPixel = 15;

        public string Name { get; set; }
        public EnumBillElementType TypeCode { get; set; }
        public string value { get; set; }
        public string DataSource { get; set; }
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public VBRUN.AlignmentConstants Align { get; set; }
        public byte Border { get; set; }
        public int TabIndex { get; set; }
        public stdole.StdFont Font { get; set; }
        public int FontColor { get; set; }
        public int BackColor { get; set; }

        public void SetBound(int Left, int Top, int Width, int Height)
        {
            this.Left = Left;
            this.Top = Top;
            this.Width = Width;
            this.Height = Height;
        }

        public int LeftPix() { return Left / TwipsPerPixel; }
        public int WidthPix() { return Width / TwipsPerPixel; }
        public int TopPix() { return Top / TwipsPerPixel; }
        public int HeightPix() { return Height / TwipsPerPixel; }
    }
}
