/*
 * Reads, stores and removes entries by string key in the application-wide HttpRuntime.Cache, so a
 * value stored during one request is visible to every page until it expires or is removed.
 */
using System;
using System.Web;
using System.Web.Caching;

namespace Magic.Common
{
	/// <summary>
	/// DataCache 的摘要说明。
	/// </summary>
	public class DataCache
	{
		/// <summary>
		/// 获得数据缓存
		/// </summary>
		/// <param name="CacheKey"></param>
		/// <returns></returns>
		public static object GetCache(string CacheKey)
		{
			 Cache objCache = HttpRuntime.Cache;
			 return objCache[CacheKey];
		}

		/// <summary>
		/// 设置数据缓存
		/// </summary>
		/// <param name="CacheKey"></param>
		/// <param name="objObject"></param>
		public static void SetCache(string CacheKey, object objObject)
		{
			Cache objCache = HttpRuntime.Cache; 
			// Insert replaces any entry already under this key, and with no expiry the entry lasts
			// until removed or evicted.
			objCache.Insert(CacheKey, objObject);
		}
		/// <summary>
		/// 重载设置数据缓存
		/// </summary>
		/// <param name="CacheKey"></param>
		/// <param name="objObject"></param>
		/// <param name="absoluteExpiration"></param>
		/// <param name="slidingExpiration"></param>
		public static void SetCache(string CacheKey, object objObject,DateTime absoluteExpiration,TimeSpan slidingExpiration)
		{
			Cache objCache = HttpRuntime.Cache; 
			// No dependency is passed, and ASP.NET allows only one expiry kind per entry, so the
			// other must be Cache.NoAbsoluteExpiration or Cache.NoSlidingExpiration.
			objCache.Insert(CacheKey, objObject,null,absoluteExpiration,slidingExpiration);
		}
		/// <summary>
		/// 移除指定数据缓存
		/// </summary>
		/// <param name="CacheKey"></param>
		public static void MoveCache(string CacheKey)
		{

			Cache objCache = HttpRuntime.Cache;
			// A missing key is skipped, so removing an absent entry does nothing.
			if(objCache.Get(CacheKey)!=null)
			{
				lock(objCache)
				{
					objCache.Remove(CacheKey);
				}
			}
		}
	}
}
