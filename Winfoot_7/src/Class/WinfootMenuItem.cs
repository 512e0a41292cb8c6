/*
 * Menu entry that pairs an icon and caption with an IStrategy; pressing it forwards to that
 * strategy, so its behaviour is fixed when it is built.
 */
using System.Drawing;

namespace Winfoot_7.Class
{
    //独自メニュー
    public class WinfootMenuItem : IMenuItem
    {
        public WinfootMenuItem(Image image, string text, IStrategy strategy)
        {
            this.Image = image;
            this.Text = text;
            this.strategy = strategy;
        }
        //戦略
        public IStrategy strategy { get; set; }

        //アイコン
        public Image Image { get; set; }

        //メニューテキスト
        public string Text { get; set; }

        //押下された時の処理
        public void Pushed()
        {
            // A null strategy passed to the constructor throws NullReferenceException here.
            this.strategy.Pushed();
        }
    }
}
