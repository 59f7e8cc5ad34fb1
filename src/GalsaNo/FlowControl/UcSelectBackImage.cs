/*
 * When the control loads, each of the four designer image lists becomes one group of image buttons
 * in collapseImgMapIcon, titled with the list's Tag, and the group view is then repainted.
 */
using System;
using System.Windows.Forms;
using CyreDor;

namespace GalsaNo.FlowControl
{
    public partial class UcSelectBackImage : UserControl
    {
        public UcSelectBackImage()
        {
            InitializeComponent();
            this.Load += new EventHandler(UcSelectBackImage_Load);
        }

        void UcSelectBackImage_Load(object sender, EventArgs e)
        {
            LoadBackImage(imageList1);
            LoadBackImage(imageList2);
            LoadBackImage(imageList3);
            LoadBackImage(imageList4);
            collapseImgMapIcon.Invalidate();
        }

        private void LoadBackImage(ImageList imageList)
        {
            ImageGroup imageGroup = new ImageGroup(imageList.Tag.ToString());
            collapseImgMapIcon.ImageGruops.Add(imageGroup);
            for (int i = 0; i < imageList.Images.Count; i++)
            {
                // Each button takes the list's image at index i and two empty strings, in the same
                // order as the list.
                imageGroup.ImageButtons.Add(
                    new ImageButton(            imageList.Images[i],"",""));
            }
        }
    }
}
