/*
 * Loads a selected and an unselected bitmap from embedded assembly resources and computes where to
 * draw an icon inside a given rectangle. The constructor reads both streams by manifest resource
 * name, and Height and Width are taken from the unselected image's pixel size. CalcBoundsCenter
 * uses that stored size, while CalcBoundsLeft and CalcBoundsRight size the result from the draw
 * rectangle itself.
 */
using System.Windows;
using System.Windows.Media.Imaging;

namespace ZalnoDor
{
    public class IconWrapper
    {
        private BitmapImage selectedBitmap;
        private BitmapImage unSelectedBitmap;

        public string IconName { get; set; } = string.Empty;

        /// <summary>
        /// Both resource names must match embedded resources, because each stream is read at
        /// EndInit.
        /// </summary>
        public IconWrapper(string selectedResourceName, string unselectedResourceName)
        {
            System.Reflection.Assembly executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            string[] resourceNames = executingAssembly.GetManifestResourceNames();

            selectedBitmap = new BitmapImage();
            unSelectedBitmap = new BitmapImage();
            selectedBitmap.BeginInit();
            selectedBitmap.StreamSource = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(selectedResourceName);
            selectedBitmap.EndInit();
            unSelectedBitmap.BeginInit();
            unSelectedBitmap.StreamSource = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(unselectedResourceName);
            unSelectedBitmap.EndInit();
            Height = unSelectedBitmap.PixelHeight;
            Width = unSelectedBitmap.PixelWidth;
        }

        public int Height { get; set; }
        public int Width { get; set; }


        /// <summary>
        /// Centres the icon at its stored pixel size, for example a 32x32 icon in (0,0,100,60)
        /// gives (34,14,32,32).
        /// </summary>
        public Rect CalcBoundsCenter(Rect drawRect)
        {
            var halfHeight = this.Height / 2.0;
            var halfWidth = this.Width / 2.0;
            var rectCenterX = drawRect.Left + (drawRect.Width / 2);
            var rectCenterY = drawRect.Top + (drawRect.Height / 2);

            return new Rect(rectCenterX - halfWidth, rectCenterY - halfHeight, this.Width, this.Height);
        }

        public Rect CalcBoundsLeft(Rect drawRect)
        {

            
            // The local Width and Height hide the properties, so the icon's own size plays no part
            // here: (0,0,100,60) gives (5,18,40,24), centred at the quarter point.
            var Width = drawRect.Width * 0.40;
            var Height = drawRect.Height * 0.40;
            var rectCenterY = drawRect.Top + (drawRect.Height * 0.50);
            var x = drawRect.Left + (drawRect.Width * 0.25) - (Width / 2); 
            var y = rectCenterY - Height / 2.0;
            return new Rect(x, y, Width, Height);
        }        

         public Rect CalcBoundsRight(Rect drawRect)
        {

            // Both sides come from the rectangle's height, so (0,0,100,60) gives a 24x24 square at
            // (63,18), centred at the three-quarter point.
            var Width = drawRect.Height * 0.40;
            var Height = drawRect.Height * 0.40;
            var rectCenterY = drawRect.Top + (drawRect.Height * 0.50);
            var x = drawRect.Left + (drawRect.Width * 0.75) - (Width / 2); 
            var y = rectCenterY - Height / 2.0;
            return new Rect(x, y, Width, Height);
        }


        public BitmapImage SelectedBitmap
        {
            get { return selectedBitmap; }
        }
        public BitmapImage UnselectedBitmap
        {
            get { return unSelectedBitmap; }
        }
    }
}
