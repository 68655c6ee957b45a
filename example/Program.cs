// Does the host's part: starts the plug-in's modules, registers its classes, and runs KEY JSON.
using System;
using System.Reflection;
using _3DPPT_IMAGE_PLUGIN;
using AlriRa;
using Autofac;
using PriviZo.DataProvider.Data.DBData;
using PriviZo.DataProvider.DataConvert;
using Tomato.Modularity;
using UnityEngine;

// Each type is checked for both attributes, so one type may be a module and a registered class.
ContainerBuilder builder = new ContainerBuilder();
foreach (Type type in typeof(ImageModule).Assembly.GetTypes())
{
    ModuleAttribute module = type.GetCustomAttribute<ModuleAttribute>();
    // Non-OnDemand modules are initialized with null during the scan, before the container is
    // built.
    if (module != null && !module.OnDemand)
    {
        ((IModule)Activator.CreateInstance(type)).Initialize(null);
    }
    RegisterAttribute register = type.GetCustomAttribute<RegisterAttribute>();
    if (register != null)
    {
        // Keyed by Key as service As; without SingleInstance each resolve builds a new object.
        var registration = builder.RegisterType(type).Keyed(register.Key, register.As);
        if (register.Singleton)
        {
            registration.SingleInstance();
        }
    }
}
IContainer container = builder.Build();
// args[0] is the key, args[1] the JSON; a resource element prints its list and ends, else args[0]
// must key an element factory.
if (container.IsRegisteredWithKey<IResourceElement>(args[0]))
{
    var data = DataConvertUtility.ConvertJsonStringToInstance<ItemDataPhotoWall>(args[1]);
    Console.WriteLine(string.Join("\n", container.ResolveKeyed<IResourceElement>(args[0]).GetElementRes(data)));
    return;
}
GameObject slide = new GameObject("Slide");
container.ResolveKeyed<IElementFactory>(args[0]).Create(args[1], slide);
Print(slide.transform, "");

// Depth first, two spaces per level, with the texture's width x height when there is one.
static void Print(Transform transform, string indent)
{
    Texture2D texture = transform.gameObject.GetComponent<Renderer>().material.mainTexture;
    Console.WriteLine(indent + transform.gameObject.name + (texture == null ? "" : " " + texture.width + "x" + texture.height));
    foreach (Transform child in transform)
    {
        Print(child, indent + "  ");
    }
}
