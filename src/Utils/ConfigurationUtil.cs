/*
 * Reads and rewrites the keyword ranking settings in Config\Configuration.xml, a path relative to
 * the working directory. The KeyRanking element holds one Before element with the last Url and
 * Key, plus History elements for urls. Each method loads the whole file into a fresh XmlDocument
 * with XmlResolver set to null, so no external resources are fetched, and the writing methods save
 * the whole file back. The try blocks have only finally clauses, so a missing file or unreadable
 * XML reaches the caller as an exception.
 */
using System;
using System.Collections;
using System.Linq;
using System.Xml;

namespace JSeoHelper.Utils
{
	/// <summary>
	/// Configuration辅助类
	/// </summary>
	internal class ConfigurationUtil
	{
		#region 读取参数
		/// <summary>
		/// 读取关键词排名配置文件
		/// </summary>
		public static void ReadKeyRankingConfig()
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			try
			{
				doc.Load(ConfigFile);

				//读取根节点
				XmlElement rootNode = (XmlElement)doc.SelectSingleNode("//KeyRanking");
				//读取子节点-0
				XmlElement beforeNode = (XmlElement)doc.SelectSingleNode("//KeyRanking//Before");
				// Before's Url is written back as it was read, and the History entry appended below
				// is removed again, so the saved config keeps the user's values.
				string value = beforeNode.GetAttribute("Url");
				beforeNode.SetAttribute("Url",value);
				Console.WriteLine(value);
				//往根节点追加节点
				XmlElement childAppendNode = doc.CreateElement("","History","");
				childAppendNode.SetAttribute("Url","c12121");
				childAppendNode.SetAttribute("Key","王明");
				rootNode.AppendChild(childAppendNode);
				//删除节点[History]
				XmlNodeList nodeList = doc.SelectNodes("//KeyRanking//History");
				if(nodeList != null)
				{
					foreach(XmlNode node in nodeList)
					{
						XmlElement xe = (XmlElement)node;
						if(xe.GetAttribute("Url").Equals("c12121"))
						{
							node.ParentNode.RemoveChild(node);
						}
					}
				}
				doc.Save(ConfigFile);
			}			
			finally
			{
				doc = null;
			}
		}

		/// <summary>
		/// 读取关键词排名配置文件[Before]
		/// </summary>
		/// <returns>返回节点内容</returns>
		public static Hashtable ReadKeyRankingBefore()
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			Hashtable retTable = new Hashtable();
			try
			{
				doc.Load(ConfigFile);

				//读取子节点
				XmlElement beforeNode = (XmlElement)doc.SelectSingleNode("//KeyRanking//Before");
				// With no Before element both values come back as empty strings, so callers always
				// get both keys.
				if(null != beforeNode)
				{
					retTable.Add("Url",beforeNode.GetAttribute("Url"));
					retTable.Add("Key",beforeNode.GetAttribute("Key"));
				}
				else
				{
					retTable.Add("Url","");
					retTable.Add("Key","");
				}
			}
			finally
			{
				doc = null;
			}
			return retTable;
		}

		/// <summary>
		/// 读取关键词排名配置文件[History]
		/// </summary>
		/// <returns>返回节点内容</returns>
		public static ArrayList ReadKeyRankingHistory()
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			ArrayList retArray = new ArrayList();
			try
			{
				doc.Load(ConfigFile);
				
				Hashtable tempTable;
				//读取节点[History]
				XmlNodeList nodeList = doc.SelectNodes("//KeyRanking//History");
				if(nodeList != null)
				{
					foreach(XmlNode node in nodeList)
					{
						XmlElement xe = (XmlElement)node;
						// History entries with a blank Url are skipped; Url and Key are returned
						// untrimmed.
						if(xe.GetAttribute("Url").Trim().Equals(""))
						{
							continue;
						}

						tempTable = new Hashtable();
						tempTable.Add("Url",xe.GetAttribute("Url"));
						tempTable.Add("Key",xe.GetAttribute("Key"));
						retArray.Add(tempTable);
					}
				}
			}
			finally
			{
				doc = null;
			}
			return retArray;
		}
		#endregion
		
		#region 清空url
		/// <summary>
		/// 清空url
		/// </summary>
		/// <param name="url">待清空url</param>
		public static void ClearRankingUrl(string url)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			try
			{
				doc.Load(ConfigFile);

				//读取根节点
				XmlElement rootNode = (XmlElement)doc.SelectSingleNode("//KeyRanking");
				//更新节点[Before]
				XmlElement beforeNode = (XmlElement)doc.SelectSingleNode("//KeyRanking//Before");
				// Before is cleared whatever url is given, even when the url names a different
				// History entry.
				beforeNode.SetAttribute("Url","");
				beforeNode.SetAttribute("Key","");
				//读取节点[History]
				XmlNodeList nodeList = doc.SelectNodes("//KeyRanking//History");
				if(nodeList != null)
				{
					foreach(XmlNode node in nodeList)
					{
						XmlElement xe = (XmlElement)node;
						// Only an exact, case-sensitive Url match is removed, whereas
						// UpdateKeyRanking compares trimmed values.
						if(xe.GetAttribute("Url").Equals(url))
						{
							node.ParentNode.RemoveChild(node);
						}
					}
				}
				doc.Save(ConfigFile);
			}			
			finally
			{
				doc = null;
			}
		}
		
		/// <summary>
		/// 清空url
		/// </summary>
		public static void ClearRankingAllUrl()
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			try
			{
				doc.Load(ConfigFile);

				//读取根节点
				XmlElement rootNode = (XmlElement)doc.SelectSingleNode("//KeyRanking");
				//更新节点[Before]
				XmlElement beforeNode = (XmlElement)doc.SelectSingleNode("//KeyRanking//Before");
				beforeNode.SetAttribute("Url","");
				beforeNode.SetAttribute("Key","");
				//读取节点[History]
				XmlNodeList nodeList = doc.SelectNodes("//KeyRanking//History");
				if(nodeList != null)
				{
					// The nodes are copied first, so removing one does not end the enumeration.
					foreach(XmlNode node in nodeList.Cast<XmlNode>().ToList())
					{
						node.ParentNode.RemoveChild(node);
					}
				}
				doc.Save(ConfigFile);
			}			
			finally
			{
				doc = null;
			}
		}
		#endregion
		
		#region 维护配置文件
		/// <summary>
		/// 维护排名配置参数
		/// </summary>
		/// <param name="url">Url</param>
		/// <param name="key">Key</param>
		public static void UpdateKeyRanking(string url,string key)
		{
			XmlDocument doc = new XmlDocument();
			doc.XmlResolver = null;
			try
			{
				doc.Load(ConfigFile);

				//更新节点[Before]
				XmlElement beforeNode = (XmlElement)doc.SelectSingleNode("//KeyRanking//Before");
				// Before always takes the latest pair.
				beforeNode.SetAttribute("Url",url);
				beforeNode.SetAttribute("Key",key);

				//读取根节点
				XmlElement rootNode = (XmlElement)doc.SelectSingleNode("//KeyRanking");

				//读取节点[History]
				XmlNodeList nodeList = doc.SelectNodes("//KeyRanking//History");
				bool find = false;
				if(nodeList != null)
				{
					foreach(XmlNode node in nodeList)
					{
						XmlElement xe = (XmlElement)node;
						// Urls are compared after trimming, so " a.com" updates an "a.com" entry.
						// Every matching entry gets the new Key, and a new History entry is
						// appended, with the url as given, only when none matched.
						if(xe.GetAttribute("Url").Trim().Equals(url.Trim()))
						{
							xe.SetAttribute("Key",key);
							find = true;
						}
					}
				}
				if(!find)
				{
					XmlElement childAppendNode = doc.CreateElement("","History","");
					childAppendNode.SetAttribute("Url",url);
					childAppendNode.SetAttribute("Key",key);
					rootNode.AppendChild(childAppendNode);
				}
				doc.Save(ConfigFile);
			}			
			finally
			{
				doc = null;
			}
		}
		#endregion
		
		#region 变量
		/// <summary>
		/// 配置文件路径
		/// </summary>
		private static string ConfigFile = "Config\\Configuration.xml";
		#endregion
	}
}
