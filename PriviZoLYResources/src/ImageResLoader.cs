/*
 * Loads embedded images, icons and other objects by key from the resources of the ImageRes type,
 * and keeps them in one static dictionary shared by every method. Reads go through GetResource<T>,
 * which answers from the dictionary first and only falls back to a new ResourceManager when the
 * key is absent. SetResource and RemoveResource edit that same dictionary, so a stored object
 * shadows the embedded one until it is removed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Resources;

namespace PriviZo.LY.Resources
{
    /// <summary>
    /// 图片资源加载器
    /// </summary>
    public class ImageResLoader
    {
        /// <summary>
        /// 缓存资源
        /// </summary>
        private static Dictionary<string, Object> cachedResources = new Dictionary<string, Object>();

        /// <summary>
        /// 加载图片资源
        /// </summary>
        /// <param name="key">资源key</param>
        /// <returns>位图对象</returns>
        public static Bitmap GetResource(string key)
        {
            return GetResource<Bitmap>(key);
        }

        /// <summary>
        /// 加载图片资源
        /// </summary>
        /// <param name="key">资源key</param>
        /// <returns>图标对象</returns>
        public static Icon GetIcon(string key)
        {
            return GetResource<Icon>(key);
        }

        /// <summary>
        /// 加载嵌入的资源
        /// </summary>
        /// <typeparam name="T">资源类型</typeparam>
        /// <param name="key">资源关键字</param>
        /// <returns>资源对象</returns>
        public static T GetResource<T>(string key)
        {
            //判断是否有缓存
            if (cachedResources.ContainsKey(key))
            {
                // The test uses the object's runtime type, so a key cached as an Icon by GetIcon
                // then yields null from GetResource (Bitmap), without rereading the resource file.
                if (cachedResources[key] is T)
                {
                    return (T)cachedResources[key];
                }
                else
                {
                    return default(T);
                }
            }
            //否则从资源文件找
            ResourceManager manager = new ResourceManager(typeof(ImageRes));
            // A missing key gives null, which is not cached, so every later call builds a new
            // manager and looks it up again.
            Object res = manager.GetObject(key);
            if (res is T)
            {
                //添加缓存
                cachedResources.Add(key, (T)res);
            }
            // A null result casts to null for reference types, while a non-null object of another
            // type makes this cast throw InvalidCastException.
            return (T)res;
        }
        /// <summary>
        /// 加载资源集
        /// </summary>
        /// <typeparam name="T">资源类型</typeparam>
        /// <param name="keys">资源的键</param>
        /// <returns>资源集</returns>
        public static Dictionary<String, T> GetResourceSet<T>(params String[] keys)
        {
            Dictionary<String, T> results = new Dictionary<string, T>();

            foreach (String key in keys)
            {
                // Add throws ArgumentException if the same key is passed twice.
                results.Add(key, GetResource<T>(key));
            }
            return results;
        }

        /// <summary>
        /// 加载资源列表
        /// </summary>
        /// <typeparam name="T">资源类型</typeparam>
        /// <param name="keys">资源的键</param>
        /// <returns>资源列表</returns>
        public static T[] GetResourceList<T>(String[] keys)
        {
            T[] results = new T[keys.Length];

            for (int i = 0; i < keys.Length; i++)
            {
                // Results keep the order of keys, and repeated keys are allowed here.
                results[i] = GetResource<T>(keys[i]);
            }
            return results;
        }
        /// <summary>
        /// 设置资源
        /// </summary>
        /// <typeparam name="T">类型</typeparam>
        /// <param name="key">键</param>
        /// <param name="resource">资源数据</param>
        public static void SetResource<T>(String key, T resource)
        {
            if (cachedResources.ContainsKey(key))
            {
                // Overwriting means later reads by this key return this object instead of the
                // embedded resource.
                cachedResources[key] = resource;
            }
            else
            {
                cachedResources.Add(key, resource);
            }
        }
        /// <summary>
        /// 添加资源
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="resource">资源数据</param>
        public static void SetResource(String key, Image resource)
        {
            // The object is stored as Image, but GetResource<Bitmap> still returns it when it is
            // really a Bitmap.
            SetResource<Image>(key, resource);
        }

        /// <summary>
        /// 移除资源
        /// </summary>
        /// <param name="key">键</param>
        public static void RemoveResource(String key)
        {
            if (cachedResources.ContainsKey(key))
            {
                // After removal the next read reloads the key from the resource file.
                cachedResources.Remove(key);
            }
        }
    }
}
