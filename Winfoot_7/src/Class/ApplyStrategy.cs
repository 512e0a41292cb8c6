using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Winfoot_7.Controller;
using Winfoot_7_SDK;

namespace Winfoot_7.Class
{
    /// <summary>
    /// Menu action that writes the plugins' current registry values to an XML file the user picks,
    /// the file RestorationStrategy reads, and then applies the plugins' settings.
    /// </summary>
    public class ApplyStrategy : IStrategy
    {
        public ApplyStrategy(ControllerManager controller)
        {
            this.ControllerManager = controller;
        }

        public ControllerManager ControllerManager { get; set; }

        public void Pushed()
        {
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = "XMLファイル|*.xml";
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Apply(dialog.FileName);
            }
        }

        /// <summary>
        /// The backup is written before Apply, so the file holds the values as they were.
        /// </summary>
        public void Apply(string fileName)
        {
            XmlSerializer exporter = new XmlSerializer(typeof(List<WFRegistry>));
            using (StreamWriter writeFile = new StreamWriter(fileName))
            {
                //レジストリ内容を記憶
                exporter.Serialize(writeFile, ControllerManager.PluginController.BackUp());
            }
            //レジストリ書き込み
            ControllerManager.PluginController.Apply();
        }
    }
}
