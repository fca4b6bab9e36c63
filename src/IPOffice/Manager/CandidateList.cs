/*
 * Serves a string array to COM callers through IEnumString, keeping a read cursor (current) and an
 * element count (size) that Next, Skip and Reset move. The array can be swapped at any time with
 * ReplaceCandidateList, which also rewinds the cursor. Most members lock on the array object that
 * is current when they start.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Galdevia.IPOffice.Manager
{
    class CandidateList : IEnumString
    {
        int current;
        int size;
        String[] candidateItems;

        public CandidateList(string[] data)
        {
            // A one-element placeholder gives the first lock in ReplaceCandidateList a non-null
            // object.
            candidateItems = new string[1];
            size = 1;
            ReplaceCandidateList(data);
        }

        public void ReplaceCandidateList(string[] newCandidateList)
        {
            lock (candidateItems)
            {
                if (candidateItems != null)
                {
                    Array.Clear(candidateItems, 0, size);
                }
                // A null list becomes an empty array, so size is 0 and Next returns nothing.
                candidateItems = newCandidateList ?? new string[0];

                current = 0;
                size = (candidateItems == null) ? 0 : candidateItems.Length;
            }
        }

        public string GetFirstCandidate()
        {
            lock (candidateItems)
            {
                if (size > 0)
                {
                    return candidateItems[0];
                }
            }

            return null;
        }

        public void Clone(out IEnumString ppenum)
        {
            CandidateList clone;
            lock (candidateItems)
            {
                // The clone reads from the same array but starts at position 0, not at this list's
                // cursor.
                clone = new CandidateList(candidateItems);
                ppenum = clone;
            }
        }

        public int Next(int celt, string[] rgelt, IntPtr pceltFetched)
        {
            lock (candidateItems)
            {
                if (celt < 0 || rgelt == null)
                {
                    return unchecked((int)0x80070057L); // E_INVALIDARG
                }
                int fetched = 0;
                // Example: size 3, current 1, celt 5 copies two items and leaves celt at 3, so
                // S_FALSE is returned.
                for (; current < size && celt > 0; celt--)
                {
                    rgelt[fetched++] = candidateItems[current++];
                }
                if (pceltFetched != IntPtr.Zero)
                {
                    Marshal.WriteInt32(pceltFetched, fetched);
                }
                if (celt != 0)
                {
                    return 1; // S_FALSE, didn't find all the elements.
                }
            }

            return 0; // S_OK
        }

        public void Reset()
        {
            current = 0;
        }

        public int Skip(int celt)
        {
            lock (candidateItems)
            {
                // Moving the cursor past the end returns 1; a later Next then fetches nothing.
                current += celt;
                if (current >= size)
                {
                    return 1;
                }
            }

            return 0;
        }
    }
}
