// Stand-ins for Unity (plain, Unity's names) and the host's AlriRa, PriviZo.DataProvider, VLResFactory and
// Tomato, which can't be had here: only the members that the plug-in uses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;

namespace AlriRa
{
    public class RegisterAttribute : Attribute
    {
        public bool Singleton;
        public Type As;
        public string Key;
    }

    public interface IElementFactory
    {
        PriviZo.DataProvider.BaseData.BaseInstance Create(string buildParam, UnityEngine.GameObject parent);
    }

    public interface IResourceElement
    {
        List<string> GetElementRes(PriviZo.DataProvider.BaseData.BaseData itemData);
    }
}

namespace PriviZo.DataProvider.BaseData
{
    public class BaseData
    {
    }

    public class BaseInstance
    {
        public BaseData Data;
    }
}

namespace PriviZo.DataProvider.Data.DBData
{
    public class ItemDataImage : BaseData.BaseData
    {
        public string ResFile, AbsolutePath, ImagePath;
    }

    public class ItemDataPhotoWall : BaseData.BaseData
    {
        public List<string> ResFiles, ImgPathList;
    }
}

namespace PriviZo.DataProvider.DataConvert
{
    public static class DataConvertUtility
    {
        public static T ConvertJsonStringToInstance<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}

namespace VLResFactory
{
    public class ResFactory
    {
        public static ResFactory Instance = new ResFactory();
        public string Folder = Path.GetFullPath("Res");

        public string GetFilePathByResourceId(string resId, string a, string b, string c)
        {
            return Directory.GetFiles(Folder, resId + ".*").FirstOrDefault();
        }
    }
}

namespace Tomato
{
    public static class Singleton<T> where T : new()
    {
        public static readonly T Instance = new T();
    }
}

namespace Tomato.Modularity
{
    public class ModuleAttribute : Attribute
    {
        public string ModuleName;
        public bool OnDemand;
    }

    public interface IModule
    {
        void Initialize(object parameter);
    }
}

namespace UnityEngine
{
    public static class Application
    {
        public static string streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
    }

    public class Object
    {
        public string name;

        /// <summary>
        /// Unity copies the original's components and children; this stub makes an empty object
        /// named with (Clone).
        /// </summary>
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            GameObject copy = new GameObject(original.name + "(Clone)");
            parent.Add(copy.transform);
            return copy as T;
        }
    }

    public class GameObject : Object
    {
        public Transform transform = new Transform();
        object component;

        public GameObject(string name)
        {
            this.name = name;
            transform.gameObject = this;
        }

        public T GetComponent<T>()
        {
            // Unity gives null when the component is missing; here the first call creates one,
            // reused for every later call.
            component = component ?? Activator.CreateInstance<T>();
            return (T)component;
        }
    }

    public class Transform : List<Transform>
    {
        public GameObject gameObject;
    }

    public class AssetBundle
    {
        public static AssetBundle LoadFromFile(string path)
        {
            return File.Exists(path) ? new AssetBundle() : null;
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            // Unity gives null for an unknown name; here any name gives a new empty object.
            return new GameObject(name) as T;
        }
    }

    public class Texture2D
    {
        public int width, height;

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        // The size from a PNG's header.
        public bool LoadImage(byte[] data)
        {
            // Unity decodes the whole image; this stub only reads the size.
            if (data.Length < 24 || data[1] != 'P')
                return false;
            width = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
            height = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
            return true;
        }
    }

    public class Renderer
    {
        public Material material = new Material();
    }

    public class Material
    {
        public Texture2D mainTexture;
    }
}
