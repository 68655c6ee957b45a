/*
 * Sets up the image plugin when the module loads: it passes the ImageCompInitialize singleton a
 * bundle path and a plugin folder, both under the streaming assets folder.
 */
using System.IO;
using _3DPPT_IMAGE;
using Tomato;
using Tomato.Modularity;
using UnityEngine;
namespace _3DPPT_IMAGE_PLUGIN
{
    [Tomato.Modularity.Module(ModuleName = "_3DPPT_IMAGE_PLUGIN", OnDemand = false)]
    public class ImageModule : Tomato.Modularity.IModule
    {
        public void Initialize(object parameter)
        {
            // The bundle file sits inside the ThirdPlugins folder that is passed as the plugin
            // path.
            string bundlePath = Path.Combine(Application.streamingAssetsPath, @"ThirdPlugins/ImageComp/imageprefab.ab");
            string pluginPath = Path.Combine(Application.streamingAssetsPath, @"ThirdPlugins");
            Singleton<ImageCompInitialize>.Instance.Initialize(bundlePath, pluginPath);
        }
    }
}
