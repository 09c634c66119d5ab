/*
 * Stores key fobs by serial number, so adding a second fob with the same serial throws, and
 * foreach yields the fobs rather than key/value pairs.
 */
using System;
using System.Collections.Generic;
using System.Collections;


namespace UsbWirelessSecurity
{
    public class KeyFobCollection : Dictionary<String, KeyFob>
    {
        public void Add(KeyFob Fob)
        {
            base.Add(Fob.SerialNumber, Fob);
        }

        public bool Contains(String SerialNumber)
        {
            return base.ContainsKey(SerialNumber);
        }

        public IEnumerator GetEnumerator()
        {
            return base.Values.GetEnumerator();
        }
    }
}
