/*
 * Wraps .NET resources in one of two modes chosen at construction: writing entries to a resource
 * file, or reading them back by key. Save methods add one entry, close the writer and turn any
 * exception into a false return; load methods pass straight to the resource manager and let
 * exceptions propagate.
 */
using System;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Diagnostics;
using System.Drawing;

namespace ResourceClass
{
    public  class ClsRes
    {
        private IResourceWriter m_ResWriter;
        private ResourceManager m_ResManager;

        public ClsRes(bool isWrite,string ResourceName)
        {
            // Only one field is set and the other stays null, so a load call on a write-mode
            // instance throws and a save call on a read-mode instance returns false.
            if (isWrite)
                m_ResWriter=new ResourceWriter(ResourceName);
            else
                m_ResManager = new ResourceManager(ResourceName, Assembly.GetCallingAssembly());
        }

        ~ClsRes()
        {

        }
        

        public bool SaveResString(String strKey,String strValue)
        {
            try
            {
                m_ResWriter.AddResource(strKey, strValue);
                // The writer is closed after this one entry, so any later save on the same
                // instance returns false.
                m_ResWriter.Close();
                return true;
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.Message);
                return false;
            }
        }

        public bool SaveImage(String strKey,String strImageFile)
        {
            try
            {
                Image ImageObj;
                ImageObj = Image.FromFile(strImageFile);
                m_ResWriter.AddResource(strKey, ImageObj);
                m_ResWriter.Close();
                return true;
            }
            catch(Exception ex)
            {
                Debug.WriteLine(ex.Message);
                return false;
            }
        }

        public bool SaveObject(String strKey,Object obj)
        {
            try
            {
                m_ResWriter.AddResource(strKey, obj);
                m_ResWriter.Close();
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                return false;
            }
        }

        public bool SaveObject(String strKey, byte[] a)
        {
            try
            {
                m_ResWriter.AddResource(strKey, a);
                m_ResWriter.Close();
                return true;
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
                return false;
            }
        }

        public String LoadResString(String strKey)
        {
            return m_ResManager.GetString(strKey);
        }

        public Image LoadResImage(String strKey)
        {
            // A missing key gives null; an entry of another type throws InvalidCastException.
            return (Image)(m_ResManager.GetObject(strKey));
        }

        public byte[] LoadResByte(String strKey)
        {
            return (byte[])(m_ResManager.GetObject(strKey));
        }

        public Object LoadResObjectr(String strKey)
        {
            return m_ResManager.GetObject(strKey);
        }
    }
}
