/*
 * Holds one numbered number list of type Allowed, Disallowed or Emergency as ten string slots,
 * plus the real users subscribed to it. The constructor reads the ten numbers through
 * MainForm.Instance.CurrentSystem.PartnerEmulation and collects subscribers by scanning every
 * user's list assignments. Subscribe and Unsubscribe then edit that in-memory subscriber list.
 * Save writes the subscriptions back to each user's PartnerUser, then writes the ten numbers back
 * to PartnerEmulation, choosing the calls by the type fixed at construction. Nothing reaches the
 * system until Save is called.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Galdevia.IPOffice.Manager
{
    public class NumberList
    {
        /// <summary>
        /// The slots num1..num10 keep list order: index 0 of every list read or written maps to
        /// num1 and index 9 to num10. They stay null when the constructor gets no list of exactly
        /// ten entries.
        /// </summary>
        private string num1;
        private string num2;
        private string num3;
        private string num4;
        private string num5;
        private string num6;
        private string num7;
        private string num8;
        private string num9;
        private string num10;
        /// <summary>
        /// Set by the constructor and never changed; it selects which PartnerEmulation and
        /// PartnerUser calls Save uses.
        /// </summary>
        private ListType myType;
        /// <summary>
        /// List number used for reading, for matching users' list assignments and for saving. It is
        /// ignored when fetching and saving the Emergency list.
        /// </summary>
        private int Number;

        /// <summary>
        /// Propery getting and setting the chosen list number
        /// </summary>
        public int ListNumber
        {
            get { return Number; }
            // Changing it does not reload numbers or subscribers; a later Save writes the current
            // slots and subscribers under the new number.
            set { Number = value; }
        }

        /// <summary>
        /// Subscribed Users list getter
        /// </summary>
        public ArrayList Subscribers
        {
            // Returns the live list, not a copy, so callers that add to or remove from it change
            // what Save writes.
            get { return subscribedUsers; }
        }

        /// <summary>
        /// Number1 getter and setter
        /// </summary>
        public string Number1
        {
            get { return num1; }
            set
            {
                num1 = value;
            }
        }

        /// <summary>
        /// Number2 getter and setter
        /// </summary>
        public string Number2
        {
            get { return num2; }
            set
            {
                num2 = value;
            }
        }

        /// <summary>
        /// Number3 getter and setter
        /// </summary>
        public string Number3
        {
            get { return num3; }
            set
            {
                num3 = value;
            }
        }

        /// <summary>
        /// Number4 getter and setter
        /// </summary>
        public string Number4
        {
            get { return num4; }
            set
            {
                num4 = value;
            }
        }

        /// <summary>
        /// Number5 getter and setter
        /// </summary>
        public string Number5
        {
            get { return num5; }
            set
            {
                num5 = value;
            }
        }

        /// <summary>
        /// Number6 getter and setter
        /// </summary>
        public string Number6
        {
            get { return num6; }
            set
            {
                num6 = value;
            }
        }

        /// <summary>
        /// Number7 getter and setter
        /// </summary>
        public string Number7
        {
            get { return num7; }
            set
            {
                num7 = value;
            }
        }

        /// <summary>
        /// Number8 getter and setter
        /// </summary>
        public string Number8
        {
            get { return num8; }
            set
            {
                num8 = value;
            }
        }

        /// <summary>
        /// Number9 getter and setter
        /// </summary>
        public string Number9
        {
            get { return num9; }
            set
            {
                num9 = value;
            }
        }

        /// <summary>
        /// Number10 getter and setter
        /// </summary>
        public string Number10
        {
            get { return num10; }
            set
            {
                num10 = value;
            }
        }

        /// <summary>
        /// Method returns the list of all numbers
        /// </summary>
        public ArrayList Numbers
        {
            get 
            {
                // A new ArrayList is built on every read, so editing the returned list leaves the
                // slots unchanged; assign a list back through the setter to store changes.
                numbersList = new ArrayList();
                numbersList.Add(num1);
                numbersList.Add(num2);
                numbersList.Add(num3);
                numbersList.Add(num4);
                numbersList.Add(num5);
                numbersList.Add(num6);
                numbersList.Add(num7);
                numbersList.Add(num8);
                numbersList.Add(num9);
                numbersList.Add(num10);
                return numbersList;
            }
            set
            {
                // Needs at least ten items: items past the tenth are ignored, and fewer than ten
                // throws on indexing. Each item is stored via ToString, so a null item throws.
                // Slots before a failing index are already overwritten.
                num1 = value[0].ToString(); num2 = value[1].ToString(); num3 = value[2].ToString(); num4 = value[3].ToString(); num5 = value[4].ToString(); num6 = value[5].ToString(); num7 = value[6].ToString(); num8 = value[7].ToString(); num9 = value[8].ToString(); num10 = value[9].ToString();
            }
        }

        /// <summary>
        /// Last list built by the Numbers getter; only that getter assigns it.
        /// </summary>
        private ArrayList numbersList;
        /// <summary>
        /// Created here so the subscriber scans below can append to it. The constructor then
        /// reassigns it to the same list they return.
        /// </summary>
        private ArrayList subscribedUsers = new ArrayList();

        /// <summary>
        /// NumberList class constructor. Loads alloked and disallowed list configuration and lists subscribers
        /// </summary>
        /// <param name="lType">List type</param>
        /// <param name="ListNumber">List number</param>
        public NumberList(ListType lType, int ListNumber)
        {

            this.myType = lType;
            this.Number = ListNumber;
            ArrayList list = null;
            // Each case loads the numbers and fills the subscribers. A ListType value outside the
            // three cases leaves list null and subscribers empty.
            switch (lType)
            {
                case ListType.Allowed:
                    list = (ArrayList)MainForm.Instance.CurrentSystem.PartnerEmulation.GetAllowedListByNumber(Number);
                    subscribedUsers = GetAllowedListSubscribers();
                    break;
                case ListType.Disallowed:
                    list = (ArrayList)MainForm.Instance.CurrentSystem.PartnerEmulation.GetDisAllowedListByNumber(Number);
                    subscribedUsers = GetDisallowedListSubscribers();
                    break;
                case ListType.Emergency:
                    // The emergency list is fetched without a number, so ListNumber does not pick
                    // among emergency lists here.
                    list = (ArrayList)MainForm.Instance.CurrentSystem.PartnerEmulation.GetEmergencyList();
                    subscribedUsers = GetEmergencyListSubscribers();
                    break;

            }
            // Slots are filled only from a list of exactly ten entries. A null list or any other
            // count leaves all ten slots null; for example, a returned list of nine numbers fills
            // nothing.
            if (list != null && list.Count == 10)
            {
                this.num1 = list[0].ToString();
                this.num2 = list[1].ToString();
                this.num3 = list[2].ToString();
                this.num4 = list[3].ToString();
                this.num5 = list[4].ToString();
                this.num6 = list[5].ToString();
                this.num7 = list[6].ToString();
                this.num8 = list[7].ToString();
                this.num9 = list[8].ToString();
                this.num10 = list[9].ToString();
            }
            
        }

        /// <summary>
        /// Method returning list of alloked lists subsribers
        /// </summary>
        /// <returns></returns>
        private ArrayList GetAllowedListSubscribers()
        {
            // Only real users are checked. The inner loop stops at the first assignment equal to
            // Number, so a user listed twice for the same list is added once: with Number 3, a
            // user with allowed lists [1, 3, 3] is added once.
            foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
            {
                if (user.IsRealUser)
                {
                    foreach (int listNo in user.PartnerUser.GetAllowedListsForUser())
                    {
                        if (listNo == Number)
                        {
                            subscribedUsers.Add(user);
                            break;
                        }
                    }
                }
            }
            return subscribedUsers;
        }

        /// <summary>
        /// Method returning list of disalloked lists subsribers
        /// </summary>
        /// <returns></returns>
        private ArrayList GetDisallowedListSubscribers()
        {
            // Same scan as the allowed case, but over each user's disallowed list assignments.
            foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
            {
                if (user.IsRealUser)
                {
                    foreach(int listNo in user.PartnerUser.GetDisallowedListsForUser())
                    {
                        if (listNo == Number)
                        {
                            subscribedUsers.Add(user);
                            break;
                        }
                    }
                }
            }
            return subscribedUsers;
        }

        /// <summary>
        /// Method returning list of emergency list subscribers
        /// </summary>
        /// <returns></returns>
        private ArrayList GetEmergencyListSubscribers()
        {
            // The emergency list has no per-user assignment, so every real user counts as a
            // subscriber.
            foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
                if (user.IsRealUser)
                    subscribedUsers.Add(user);
            return subscribedUsers;
        }

        /// <summary>
        /// Method subscribing list to the user
        /// </summary>
        /// <param name="user">User to subscribe list to</param>
        public void SubscribeUserToList(ManagedCfgUser user)
        {
            // Non-real users are ignored, and Contains keeps the same object from being added
            // twice.
            if (user.IsRealUser)
                if (!subscribedUsers.Contains(user))
                    subscribedUsers.Add(user);
        }

        /// <summary>
        /// Method unsubscribing list for the user
        /// </summary>
        /// <param name="user">User to unsubscribe list for</param>
        public void UnsubscribeUsersFromList(ManagedCfgUser user)
        {
            // Matches by extension rather than by object, so a separate object for the same
            // extension removes the stored entry. Only the first matching entry is removed, and a
            // user who is not found is ignored.
            if (user.IsRealUser)
                if (GetUserByExtn(user.Extn) != null)
                    subscribedUsers.Remove(GetUserByExtn(user.Extn));
        }

        /// <summary>
        /// Method returning users from Extn
        /// </summary>
        /// <param name="extn">Extension of user to get</param>
        /// <returns></returns>
        private ManagedCfgUser GetUserByExtn(string extn)
        {
            // Linear search over the subscribers that returns the first one with an equal Extn
            // string, or null when none matches.
            foreach (ManagedCfgUser user in subscribedUsers)
            {
                if (user.Extn == extn)
                    return user;
            }
            return null;
        }


        /// <summary>
        /// Method colling to save lists and numbers
        /// </summary>
        public void Save()
        {
            // Subscriptions are written before the numbers; both use the type and the Number
            // currently held.
            SaveLists();
            SaveNumbers();
        }

        /// <summary>
        /// Method saves configured numbers of the list
        /// </summary>
        private void SaveNumbers()
        {
            // Rebuilds the ten values in slot order from the fields, so the values set through the
            // NumberN setters or the Numbers setter are what gets saved.
            ArrayList numbersList = new ArrayList();
            numbersList.Add(num1);
            numbersList.Add(num2);
            numbersList.Add(num3);
            numbersList.Add(num4);
            numbersList.Add(num5);
            numbersList.Add(num6);
            numbersList.Add(num7);
            numbersList.Add(num8);
            numbersList.Add(num9);
            numbersList.Add(num10);
            switch (myType)
            {
                // Allowed and Disallowed lists are stored under Number; the Emergency list is
                // stored without it.
                case ListType.Allowed:
                    MainForm.Instance.CurrentSystem.PartnerEmulation.SetAllowedListByNumber(Number, numbersList);
                    break;
                case ListType.Disallowed:
                    MainForm.Instance.CurrentSystem.PartnerEmulation.SetDisAllowedListByNumber(Number, numbersList);
                    break;
                case ListType.Emergency:
                    MainForm.Instance.CurrentSystem.PartnerEmulation.SetEmergencyList(numbersList);
                    break;
            }
        }


        /// <summary>
        /// Method saves subscribed users for a number lis pased on the list type
        /// </summary>
        private void SaveLists()
        {
            // For each real user who is in the subscriber list but whose assignments lack Number,
            // appends Number and writes the whole assignment list back. Users whose list is null
            // are skipped.
            switch (myType)
            {
                case ListType.Allowed:

                    foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
                    {
                        if (user.IsRealUser)
                        {
                            ArrayList list = user.PartnerUser.GetAllowedListsForUser();
                            if (list != null)
                            {
                                // Example: with Number 2, a subscribed user with allowed lists [1,
                                // 4] is set to [1, 4, 2]. A user who already holds 2, or who is
                                // not subscribed, gets no call.
                                if (subscribedUsers.Contains(user) && list.Contains(Number) == false)
                                {
                                    list.Add(Number);
                                    user.PartnerUser.SetAllowedListToUser(list);
                                }
                            }
                        }
                    }
                    break;

                case ListType.Disallowed:
                    foreach (ManagedCfgUser user in MainForm.Instance.CurrentSystem.Users())
                    {
                        if (user.IsRealUser)
                        {
                            ArrayList list = user.PartnerUser.GetDisallowedListsForUser();
                            if (list != null)
                            {
                                if (subscribedUsers.Contains(user) && list.Contains(Number) == false)
                                {
                                    list.Add(Number);
                                    user.PartnerUser.SetDisallowedListToUser(list);
                                }
                            }
                        }
                    }
                    break;
                case ListType.Emergency:
                    // Emergency subscribers are not stored per user, so there is nothing to write
                    // here.
                    break;
            }
        }

    }
}
