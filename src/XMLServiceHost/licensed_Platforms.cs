using System;
using System.Collections.Generic;

namespace ArchestrA.Toolkit.AppDomainTest
{
    public struct PlatformsInfo
    {
        public string string_Object_Name;
        public string string_Platform;
        public PlatformsInfo(string string_Object_Name_, string string_Platform_)
        {
            string_Object_Name = string_Object_Name_;
            string_Platform = string_Platform_;
        }
    }

    [Serializable]
    public class licensed_Platforms
    {
        private wwLog wwLog_;
        List<PlatformsInfo> PlatformsInfo_;
        int iList_Capacity = 10000000;

        public licensed_Platforms(wwLog wwLog__)
        {
            PlatformsInfo_ = new List<PlatformsInfo>();
            wwLog_ = wwLog__;
        }

        public void Add(PlatformsInfo v)
        {
            CleanUpList();
            PlatformsInfo_.Add(v);
        }
        //==============================================================================
        public void Clear()
        {
            PlatformsInfo_.Clear();
        }
        //==============================================================================
        private void CleanUpList()
        {
            while (PlatformsInfo_.Count > iList_Capacity)
            {
                PlatformsInfo_.RemoveAt(0);
            }
        }
        public int Count()
        {
            return PlatformsInfo_.Count;
        }

        public PlatformsInfo GetItem(int iIndex)
        {
            PlatformsInfo PlatformsInfo_Ret = this.PlatformsInfo_[iIndex];
            return PlatformsInfo_Ret;
        }

        public Boolean IsContains_Platform(PlatformsInfo PlatformsInfo_New_)
        {
            for (int i = 0; i < this.Count(); i++)
            {
                PlatformsInfo PlatformsInfo_Test = this.GetItem(i);
                if (PlatformsInfo_Test.string_Object_Name == PlatformsInfo_New_.string_Object_Name &&
                    PlatformsInfo_Test.string_Platform == PlatformsInfo_New_.string_Platform)
                {
                    return true;
                }
            }

            return false;
        }
        public void remove_Object_Platforms_From_List(PlatformsInfo PlatformsInfo_New_)
        {
            if (PlatformsInfo_.Remove(PlatformsInfo_New_))
            {
                if (wwLog_.Log_This_Diagnostic(2))
                    wwLog_.Info("Removed licensed instance " + PlatformsInfo_New_.string_Object_Name + " deplyed on " + PlatformsInfo_New_.string_Platform, "License_Platform", 5666);
            }
            else
            {
                if (wwLog_.Log_This_Diagnostic(2))
                    wwLog_.Warning("Remove: NOT found instance " + PlatformsInfo_New_.string_Object_Name + " deplyed on " + PlatformsInfo_New_.string_Platform, "License_Platform", 5666);
            }
        }
        public int get_InstalledOn_Platform_count()
        {
            List<string> string_list_Ret = new List<string>();

            for (int i = 0; i < this.Count(); i++)
            {
                PlatformsInfo PlatformsInfo_Test = this.GetItem(i);
                if (!string_list_Ret.Contains(PlatformsInfo_Test.string_Platform))
                {
                    string_list_Ret.Add(PlatformsInfo_Test.string_Platform);
                    if (wwLog_.Log_This_Diagnostic(2))
                        wwLog_.Info("Installed platform " + PlatformsInfo_Test.string_Platform, "License_Platforms", 0xD05);
                }
            }

            return string_list_Ret.Count;
        }
    }
}
