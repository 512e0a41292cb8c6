/*
 * Contract for a menu entry: an image, a caption and a press action.
 */
using System.Drawing;

namespace Winfoot_7.Class
{
    public interface IMenuItem
    {
        Image Image { get; set; }
        string Text { get; set; }

        void Pushed();
    }
}
