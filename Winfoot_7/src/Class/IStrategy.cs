/*
 * Single-action contract: a menu item hands its press to one implementation's Pushed.
 */
using System.Windows.Forms;
using Winfoot_7.Controller;
using Winfoot_7_SDK;
using Winfoot_7.Properties;
using Winfoot_7.Class;

namespace Winfoot_7.Class
{ 
    public interface IStrategy
    {
        //押下された時のメソッド
        void Pushed();
    }
}
