/*
 * Runs the plug-in against the stubs: the constructor initializes ImageModule, points ResFactory
 * at a new temp folder and writes 3.png and 5.png, whose width and height fields hold 3 and 5, so
 * each test can read image sizes back as texture heights.
 */
using System;
using System.IO;
using System.Linq;
using _3DPPT_IMAGE_PLUGIN;
using PriviZo.DataProvider.Data.DBData;
using UnityEngine;
using VLResFactory;
using Xunit;

public class PluginTests
{
    public PluginTests()
    {
        new ImageModule().Initialize(null);
        ResFactory.Instance.Folder = Directory.CreateTempSubdirectory().FullName;
        foreach (byte size in new byte[] { 3, 5 })
        {
            File.WriteAllBytes(Path.Combine(ResFactory.Instance.Folder, size + ".png"), new byte[] { 137, 80, 78, 71, 13, 10, 26, 10, 0, 0, 0, 13, 73, 72, 68, 82, 0, 0, 0, size, 0, 0, 0, size });
        }
    }

    static string Sizes(GameObject parent)
    {
        // Direct children's texture heights, space-separated in child order, e.g. 5 3 5.
        return string.Join(" ", parent.transform.Select(t => t.gameObject.GetComponent<Renderer>().material.mainTexture.height));
    }

    [Fact]
    public void ImageFromResourceId()
    {
        GameObject parent = new GameObject("Slide");
        // Only ResFile is given; AbsolutePath and ImagePath are expected to both be the file found
        // for id 3.
        ItemDataImage data = (ItemDataImage)new ImageFactory().Create("{'ResFile':'3'}", parent).Data;
        Assert.Equal(Path.Combine(ResFactory.Instance.Folder, "3.png"), data.AbsolutePath);
        Assert.Equal(data.AbsolutePath, data.ImagePath);
        Assert.Equal("3", Sizes(parent));
    }

    [Fact]
    public void PhotoWallOnePhotoPerIdInOrder()
    {
        GameObject parent = new GameObject("Slide");
        // Heights follow ResFiles, duplicates included, not ImgPathList; Single expects the wall
        // as the only child.
        new PhotoWallFactory().Create("{'ResFiles':['5','3','5'],'ImgPathList':['x.png']}", parent);
        Assert.Equal("5 3 5", Sizes(parent.transform.Single().gameObject));
    }

    [Fact]
    public void PhotoWallResourcesAreItsResFiles()
    {
        ItemDataPhotoWall data = new ItemDataPhotoWall { ResFiles = new() };
        Assert.Same(data.ResFiles, new PhotoWallResourceElement().GetElementRes(data));
        Assert.Throws<ArgumentException>(() => new PhotoWallResourceElement().GetElementRes(new ItemDataImage()));
    }
}
