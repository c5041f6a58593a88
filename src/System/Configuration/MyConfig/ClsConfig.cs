/*
 * Keeps settings in an XML document whose root element is Settings, addressing each value by a
 * path relative to that root. The filename constructor creates the file with an empty root if it
 * is absent and then loads it. If anything fails, it falls back to an in-memory empty root and
 * sets FileIsTrue to false. The string constructor only loads XML text. Read methods return the
 * caller's default when a path is missing, Write methods create missing path elements, and changes
 * reach disk only when Save is called.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.Diagnostics;

namespace System.Configuration.MyConfig
{


	public class ClsConfig
	{
		XmlDocument doc;
		string xmlFileName;
		public bool FileIsTrue = false;
		public ClsConfig()
		{
		}
		public ClsConfig(string filename)
		{
			xmlFileName=filename;
			doc=new XmlDocument();
			// Turns off resolving external resources such as DTDs while loading.
			doc.XmlResolver=null;
			try
			{
				//如果文件不存在则创建
				if(!File.Exists(filename))
				{
					//创建
					FileStream fs =  File.Create(filename);
					//创建一个新的配置文件
					Byte[] writestr=Encoding.ASCII.GetBytes("<?xml version=\"1.0\" encoding=\"gb2312\"?><Settings></Settings>");
					fs.Write(writestr,0,writestr.Length);
					fs.Close();
				}
				doc.Load(xmlFileName);			//加载xml
				FileIsTrue=true;
			}
			catch
			{
				// On any failure the instance still works in memory with an empty root, and a
				// later Save tries to write it to the same filename.
				doc.LoadXml("<?xml version=\"1.0\" encoding=\"gb2312\"?><Settings></Settings>");
				FileIsTrue=false;
			}

		}
		public ClsConfig(string xml,bool f)
		{
			doc=new XmlDocument();
			doc.XmlResolver=null;
			try
			{
				doc.LoadXml(xml);
			}
			catch(Exception ex)
			{
				Debug.WriteLine(ex.Message);
			}
		}

		public void Save()
		{
			try
			{
				// Any exception is swallowed, so callers cannot tell whether the file was written.
				doc.Save(xmlFileName);
			}
			catch
			{
			}
		}
		public string Read(string key,string defaultvalue)
		{
			XmlNode node=doc.DocumentElement.SelectSingleNode(key);
			if(node!=null)
				return node.InnerText;
			else
				return defaultvalue;
		}
		public void Write(string key,string childkey,string defaultvalue)
		{
			XmlNode node=doc.DocumentElement.SelectSingleNode(key);
			XmlNode xn;
			if(node!=null)
			{
				xn=node.SelectSingleNode(childkey);
				if(xn!=null)
				{
					xn.InnerText=defaultvalue;
				}
				else
				{
					xn=doc.CreateNode(XmlNodeType.Element,childkey,"");
					xn.InnerText=defaultvalue;
					node.AppendChild(xn);
				}
			}
			else
			{
				// Creates the missing key path first, then looks it up again so the child can be
				// appended to the new element.
				Write(key);
				XmlNode root=doc.DocumentElement.SelectSingleNode(key);
				xn=doc.CreateNode(XmlNodeType.Element,childkey,"");
				xn.InnerText=defaultvalue;
				root.AppendChild(xn);
			}
		}
		public void Write(string key,string value)
		{
			XmlNode root=doc.DocumentElement.SelectSingleNode(key);
			if(root!=null)
			{
				root.InnerText=value;
			}
			else
			{
				root=doc.DocumentElement;
				// Each '/' segment is found or created in turn. For example, key "Net/Port" with
				// neither element present becomes Settings/Net/Port holding value, and setting
				// InnerText replaces any child elements the node had.
				string[] str=key.Split('/');
				for(int i=0;i<str.Length;i++)
				{
					XmlNode xn;
					if((xn=root.SelectSingleNode(str[i]))==null)
					{
						xn=doc.CreateElement(str[i]);
						root.AppendChild(xn);
					}
					root=xn;
				}
				root.InnerText=value;
			}
		}
		public void Write(string key)
		{
			XmlNode root=doc.DocumentElement.SelectSingleNode(key);
			if(root!=null)
			{
			}
			else
			{
				root=doc.DocumentElement;
				string[] str=key.Split('/');
				for(int i=0;i<str.Length;i++)
				{
					XmlNode xn;
					if((xn=root.SelectSingleNode(str[i]))==null)
					{
						xn=doc.CreateElement(str[i]);
						root.AppendChild(xn);
					}
					root=xn;
				}
			}
		}
		public void ChildWrite(string key,string Childkey,string value)
		{
			XmlNode root=doc.DocumentElement.SelectSingleNode(key);
			XmlNode node=root.SelectSingleNode(Childkey);
			if(node!=null)
			{
				node.InnerText=value;
			}
			else
			{
				XmlNode newnode=doc.CreateElement(Childkey);
				// New children are prepended, unlike the Write overloads, which append them.
				root.PrependChild(newnode);
				newnode.InnerText=value;
			}
		}

		public string Read(string key,string Childkey,string value)
		{
			XmlNode root=doc.DocumentElement.SelectSingleNode(key);
			if(root!=null)
			{
				XmlNode node=root.SelectSingleNode(Childkey);
				if(node!=null)
				{
					return node.InnerText;
				}
				else
					return value;
			}
			else
				return value;
		}

		public string[] ReadNodes(string key,string childkey)
		{
			string[] str=new string[0];
			XmlNode root=doc.DocumentElement.SelectSingleNode(key);
			if(root!=null)
			{
				XmlNodeList xnlist=root.SelectNodes(childkey);
				str=new string[xnlist.Count];
				for(int i=0;i<xnlist.Count;i++)
					str[i]=xnlist[i].InnerText;
			}
			return str;
		}
		public void WriteNodes(string key,string childkey,string[] values)
		{
			XmlNode root=doc.DocumentElement.SelectSingleNode(key);
			XmlNode xn;
			if(root==null)
			{
				Write(key);
				root=doc.DocumentElement.SelectSingleNode(key);
			}
			// RemoveAll drops existing children and attributes, so the values fully replace the
			// list, and an empty array leaves the key element empty.
			root.RemoveAll();
			for(int i=0;i<values.Length;i++)
			{
				xn=doc.CreateNode(XmlNodeType.Element,childkey,"");
				xn.InnerText=values[i];
				root.AppendChild(xn);
			}
		}
		/// <summary>
		/// 读取结点
		/// </summary>
		public XmlNodeList NodeRead()
		{
			// Index 1 skips the XML declaration, so this returns the Settings root's children when
			// the document starts with a declaration, as the created file does.
			XmlNode node=doc.ChildNodes[1];
			XmlNodeList nodelist=node.ChildNodes;
			return nodelist;
		}
	}
}
