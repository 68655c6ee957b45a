/*
 * Builds a PhotoWall prefab under the parent, then one image per ImgPathList entry, in order, as
 * the wall's children; itemDataPhotoWall must be set first.
 */
using PriviZo.DataProvider.BaseData;
using PriviZo.DataProvider.Data.DBData;
using Tomato;
using UnityEngine;
namespace _3DPPT_IMAGE
{
    public class PhotoWallComp : BaseInstance
    {
        public ItemDataPhotoWall itemDataPhotoWall;

        public void Create(GameObject parent)
        {
            ImageCompInitialize initialize = Singleton<ImageCompInitialize>.Instance;
            GameObject wall = initialize.CreatePrefab("PhotoWall", parent);
            foreach (string path in itemDataPhotoWall.ImgPathList)
            {
                initialize.CreateImage(path, wall);
            }
        }
    }
}
