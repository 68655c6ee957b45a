/*
 * Reports the resource ids a photo wall element depends on. It returns ResFiles of an
 * ItemDataPhotoWall and rejects null or any other data type.
 */
using System;
using AlriRa;
using PriviZo.DataProvider.Data.DBData;
using Autofac;
using System.Collections.Generic;
using _3DPPT_IMAGE;
using PriviZo.DataProvider.BaseData;
namespace _3DPPT_IMAGE_PLUGIN
{
    [Register(Singleton = true, As = typeof(IResourceElement), Key = "3DPhotoWall")]
    public class PhotoWallResourceElement : IResourceElement
    {
        public List<string> GetElementRes(BaseData itemData)
        {
            if(itemData==null)
                throw new ArgumentNullException("itemData");
            if(itemData is ItemDataPhotoWall)
                 return (itemData as ItemDataPhotoWall).ResFiles;
            throw new ArgumentException("itemData");
        }
    }
}
