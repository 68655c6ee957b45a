/*
 * Keeps an ItemDataImage as Data and builds its object by passing ImagePath to the shared
 * ImageCompInitialize, whose bundle must already be loaded.
 */
using PriviZo.DataProvider.BaseData;
using PriviZo.DataProvider.Data.DBData;
using Tomato;
using UnityEngine;
namespace _3DPPT_IMAGE
{
    public class ItemImageComp : BaseInstance
    {
        public ItemImageComp(ItemDataImage data)
        {
            Data = data;
        }

        public void Create(GameObject parent)
        {
            Singleton<ImageCompInitialize>.Instance.CreateImage(((ItemDataImage)Data).ImagePath, parent);
        }
    }
}
