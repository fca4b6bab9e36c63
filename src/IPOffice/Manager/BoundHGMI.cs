/*
 * Ties one hunt group to one user and reads and writes that user's per-hunt-group permissions.
 * IsMember and the Name property ask the hunt group; the four Change properties check whether the
 * hunt group sits in one of four ArrayLists held by the user. Their setters add or remove the hunt
 * group in that list and write the list back to the user. Every member first checks both
 * references and, if either is null, returns false, an empty string, or does nothing.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Galdevia.IPOffice.Manager
{
    public class BoundHGMI
    {
        /// <summary>
        /// Either reference may be null, since the constructor stores its arguments without
        /// checking them.
        /// </summary>
        ManagedCfgHuntGroup my_hg = null;
        ManagedCfgUser my_user = null;

        public bool IsMember()
        {
            if (my_hg == null || my_user == null)
                return false;
            return my_hg.IsMember(my_user);
        }

        public BoundHGMI(ManagedCfgHuntGroup hg, ManagedCfgUser u)
        {
            this.my_hg = hg;
            this.my_user = u;
        }

        public string Name
        {
            get
            {
                if(my_hg == null || my_user == null)
                    return "";
                return my_hg.Name;
            }
        }

        /// <summary>
        /// Only this pair checks membership: for a non-member the getter reports false even if the
        /// hunt group is still in the list.
        /// </summary>
        public bool ChangeMembership
        {
           get 
           {
               if (my_hg == null || my_user == null)
                   return false;
               if(my_hg.IsMember(my_user) == false)
                   return false;

               return my_user.T3HuntGroupCanChangeMembership.Contains(my_hg);
           }
           set
           {
               if (my_hg == null || my_user == null)
                   return;

               // Forcing false for a non-member turns a request to grant into a removal, so a
               // stale entry is cleared rather than kept.
               if (my_hg.IsMember(my_user) == false)
                   value = false;

               // The list is changed in place and then assigned back through the user's property;
               // when nothing changes, for example setting true while the entry is already
               // present, no assignment is made.
               ArrayList al =my_user.T3HuntGroupCanChangeMembership;
               bool b_in = al.Contains(my_hg);

               if (value == true && b_in == false)
               {
                   al.Add(my_hg);
                   my_user.T3HuntGroupCanChangeMembership = al;
               }
               else if (value == false)
               {
                   if (b_in == true)
                   {
                       al.Remove(my_hg);
                       my_user.T3HuntGroupCanChangeMembership = al;
                   }
               }
           }
        }

        /// <summary>
        /// Unlike ChangeMembership, this one and the two below ignore membership, so they can be
        /// true for a hunt group the user is not in.
        /// </summary>
        public bool ChangeService
        {
            get
            {
                if (my_hg == null || my_user == null)
                    return false;

                return my_user.T3HuntGroupCanChangeServiceStatus.Contains(my_hg);
            }
            set 
           {
               if (my_hg == null || my_user == null)
                   return;

               ArrayList al =my_user.T3HuntGroupCanChangeServiceStatus;
               bool b_in = al.Contains(my_hg);

               if (value == true && b_in == false)
               {
                   al.Add(my_hg);
                   my_user.T3HuntGroupCanChangeServiceStatus = al;
               }
               else if (value == false)
               {
                   if (b_in == true)
                   {
                       al.Remove(my_hg);
                       my_user.T3HuntGroupCanChangeServiceStatus = al;
                   }
               }
           }
        }

        public bool ChangeNSGroup 
        {
            get
            {
                if (my_hg == null || my_user == null)
                    return false;
                return my_user.T3HuntGroupCanChangeNSGroup.Contains(my_hg);
            }
            set { 
                if(my_hg == null || my_user == null)
                    return;

                ArrayList al =my_user.T3HuntGroupCanChangeNSGroup;
               bool b_in = al.Contains(my_hg);

               if (value == true && b_in == false)
               {
                   al.Add(my_hg);
                   my_user.T3HuntGroupCanChangeNSGroup = al;
               }
               else if (value == false)
               {
                   if (b_in == true)
                   {
                       al.Remove(my_hg);
                       my_user.T3HuntGroupCanChangeNSGroup = al;
                   }
               }
            }
        }

        public bool ChangeOOSGroup
        {
            get
            {
                if (my_hg == null || my_user == null)
                    return false;
                return my_user.T3HuntGroupCanChangeOOSGroup.Contains(my_hg);
            }
            set
            {
                if (my_hg == null || my_user == null)
                    return;

                ArrayList al =my_user.T3HuntGroupCanChangeOOSGroup;
               bool b_in = al.Contains(my_hg);

               if (value == true && b_in == false)
               {
                   al.Add(my_hg);
                   my_user.T3HuntGroupCanChangeOOSGroup = al;
               }
               else if (value == false)
               {
                   if (b_in == true)
                   {
                       al.Remove(my_hg);
                       my_user.T3HuntGroupCanChangeOOSGroup = al;
                   }
               }
            }
        }
    }
}
