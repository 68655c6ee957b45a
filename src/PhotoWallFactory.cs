using System;
using _3DPPT_IMAGE;
using Autofac;
using AlriRa;
using PriviZo.DataProvider.Data.DBData;
using PriviZo.DataProvider.BaseData;
using PriviZo.DataProvider.DataConvert;
using UnityEngine;
using VLResFactory;
namespace _3DPPT_IMAGE_PLUGIN
{
    [Register(Singleton = true, As = typeof(IElementFactory), Key = "PhotoWallComp")]//照片墙元素的实力化工厂
    public class PhotoWallFactory : IElementFactory
    {
        public BaseInstance Create(string buildParam, GameObject parent)
        {
            if (string.IsNullOrEmpty(buildParam))
            {
                throw new ArgumentNullException("buildParam");
            }
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }
            ItemDataPhotoWall itemImageData = DataConvertUtility.ConvertJsonStringToInstance<ItemDataPhotoWall>(buildParam);
            // Only when resource IDs exist is ImgPathList rebuilt; otherwise any paths from the
            // JSON are kept as given.
            if (itemImageData.ResFiles != null && itemImageData.ResFiles.Count > 0)
            {
                if (itemImageData.ImgPathList == null)
                {
                    itemImageData.ImgPathList = new System.Collections.Generic.List<string>();
                }
                else
                {
                    // Clearing first keeps paths from the JSON from mixing with resolved ones, so
                    // ImgPathList matches ResFiles one to one and in order, e.g. three IDs give
                    // three paths.
                    itemImageData.ImgPathList.Clear();
                }
                for (int i = 0; i < itemImageData.ResFiles.Count; i++)
                {
                    string filePath = ResFactory.Instance.GetFilePathByResourceId(itemImageData.ResFiles[i], "", "", "");
                    itemImageData.ImgPathList.Add(filePath);
                }
            }
            PhotoWallComp bi = new PhotoWallComp();
            // The same data object is set on both Data and itemDataPhotoWall, so edits through
            // either are seen by the other.
            bi.Data = itemImageData;
            bi.itemDataPhotoWall = itemImageData;
            bi.Create(parent);
            return bi;
        }
    }
}
