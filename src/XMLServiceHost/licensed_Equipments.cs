using System;
using System.Collections.Generic;

namespace ArchestrA.Toolkit.AppDomainTest
{
    public struct EquipmentsInfo
    {
        public string string_Object_Name;
        public string string_Equipment;

        public EquipmentsInfo(string string_Object_Name_, string string_Equipment_)
        {
            string_Object_Name = string_Object_Name_;
            string_Equipment = string_Equipment_;
        }
    }


    /// <summary>
    /// Keeps unique (object, equipment) pairs so the licensed equipment of each object can be
    /// counted and released as a group.
    /// </summary>
    [Serializable]
    public class licensed_Equipments
    {
        private wwLog wwLog_;
        List<EquipmentsInfo> EquipmentsInfo_;
        int iList_Capacity = 10000000; // TEMPORALLY WE ALLOW 10 000 000

        public licensed_Equipments(wwLog wwLog__)
        {
            EquipmentsInfo_ = new List<EquipmentsInfo>();
            wwLog_ = wwLog__;

        }

        public void Add(EquipmentsInfo v)
        {
           
            // Duplicate check is a linear scan, so adding is O(n) per call over the whole list.
            if (!IsContains_Equipment(v))
            {
                // Trimming runs before the add, so the list may hold one entry above the capacity;
                // oldest entries are dropped first.
                CleanUpList();
                EquipmentsInfo_.Add(v);
            }
        }

        public void Clear()
        {
            EquipmentsInfo_.Clear();
        }

        private void CleanUpList()
        {
            while (EquipmentsInfo_.Count > this.iList_Capacity)
            {
                EquipmentsInfo_.RemoveAt(0);
            }
        }

        public int Count()
        {
            return this.EquipmentsInfo_.Count;
        }

        /// <summary>
        /// An index outside 0..Count()-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public  EquipmentsInfo GetItem(int iIndex)
        {
            EquipmentsInfo EquipmentsInfo_Result = this.EquipmentsInfo_[iIndex];

            return EquipmentsInfo_Result;
        }

        public bool IsContains_Equipment(EquipmentsInfo EquipmentsInfo_New_)
        {
            for (int i = 0; i < Count(); i++)
            {
                EquipmentsInfo EquipmentsInfo_Temp = this.GetItem(i);
                if (EquipmentsInfo_Temp.string_Object_Name == EquipmentsInfo_New_.string_Object_Name &&
                    EquipmentsInfo_Temp.string_Equipment == EquipmentsInfo_New_.string_Equipment)
                {
                    return true;
                }
            }

            return false;

        }
        public void remove_Object_Equipments_From_List(string string_Object_Name)
        {
            for (int i = 0; i < Count(); i++)
            {
                if (GetItem(i).string_Object_Name == string_Object_Name)
                {
                    this.EquipmentsInfo_.RemoveAt(i);
                    // Steps back so the element shifted into slot i is checked after the removal.
                    i--;
                }
            }
        }



    }
}
