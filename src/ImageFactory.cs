/*
 * Builds an image element from a JSON build string: it checks both arguments, deserializes an
 * ItemDataImage, turns its resource id into a file path when one is given, and hands the data to a
 * new ItemImageComp. That component is then created under the given parent object and returned.
 */
using System;
using _3DPPT_IMAGE;
using Autofac;
using AlriRa;
using PriviZo.DataProvider.Data.DBData;
using PriviZo.DataProvider.BaseData;
using PriviZo.DataProvider.DataConvert;
using VLResFactory;
using UnityEngine;
namespace _3DPPT_IMAGE_PLUGIN
{
    [Register(Singleton = true, As = typeof(IElementFactory), Key = "ItemImageComp")]//图片基本元素的实力化工厂
    public class ImageFactory:IElementFactory
    {
        public BaseInstance Create(string buildParam, GameObject parent)
        {
           if(string.IsNullOrEmpty(buildParam))
           {
               throw new ArgumentNullException("buildParam");
           }
            if (parent == null)
           {
               throw new ArgumentNullException("parent");
           }
        
            ItemDataImage itemImageData = DataConvertUtility.ConvertJsonStringToInstance<ItemDataImage>(buildParam);
            // When ResFile is null or empty, AbsolutePath and ImagePath keep whatever values the
            // JSON held.
            if (!string.IsNullOrEmpty(itemImageData.ResFile))
            {
                string file = ResFactory.Instance.GetFilePathByResourceId(itemImageData.ResFile, "", "", "");
                itemImageData.AbsolutePath = file;
                itemImageData.ImagePath = file;
            }
            ItemImageComp bi = new ItemImageComp(itemImageData);
            bi.Create(parent);
            return bi;
        }
    }
}
