/*
 * Loads one asset bundle, then instantiates its named assets under a parent; CreateImage does so
 * for the Image asset and gives its renderer a texture read from a file.
 */
using System.IO;
using UnityEngine;
namespace _3DPPT_IMAGE
{
    public class ImageCompInitialize
    {
        AssetBundle bundle;

        /// <summary>
        /// Must run before the other methods, which use bundle.
        /// </summary>
        public void Initialize(string bundlePath, string pluginPath)
        {
            bundle = AssetBundle.LoadFromFile(bundlePath);
        }

        public GameObject CreatePrefab(string name, GameObject parent)
        {
            return Object.Instantiate(bundle.LoadAsset<GameObject>(name), parent.transform);
        }

        public void CreateImage(string path, GameObject parent)
        {
            Texture2D texture = new Texture2D(2, 2);
            texture.LoadImage(File.ReadAllBytes(path));
            CreatePrefab("Image", parent).GetComponent<Renderer>().material.mainTexture = texture;
        }
    }
}
