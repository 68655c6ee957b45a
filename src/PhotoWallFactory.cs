/*
 * Builds a photo wall element from a JSON build string. After checking both arguments, it
 * deserializes an ItemDataPhotoWall and turns each resource id in ResFiles into a file path in
 * ImgPathList. It then gives that data to a new PhotoWallComp as both Data and itemDataPhotoWall
 * before creating it under the parent.
 */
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
            ItemDataPhotoWall photoWallData = DataConvertUtility.ConvertJsonStringToInstance<ItemDataPhotoWall>(buildParam);
            // With no resource ids, ImgPathList is left as deserialized, so any paths from the
            // JSON stay in use.
            if (photoWallData.ResFiles != null && photoWallData.ResFiles.Count > 0)
            {
                if (photoWallData.ImgPathList == null)
                {
                    photoWallData.ImgPathList = new System.Collections.Generic.List<string>();
                }
                else
                {
                    // Clearing first keeps ImgPathList aligned with ResFiles by index: for two ids
                    // it ends with exactly two paths, in the same order.
                    photoWallData.ImgPathList.Clear();
                }
                for (int i = 0; i < photoWallData.ResFiles.Count; i++)
                {
                    string filePath = ResFactory.Instance.GetFilePathByResourceId(photoWallData.ResFiles[i], "", "", "");
                    photoWallData.ImgPathList.Add(filePath);
                }
            }
            PhotoWallComp bi = new PhotoWallComp();
            bi.Data = photoWallData;
            bi.itemDataPhotoWall = photoWallData;
            bi.Create(parent);
            return bi;
        }
    }
}
