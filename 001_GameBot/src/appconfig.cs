/*
 * Holds settings: a setup path, four string-to-string maps that the constructor creates empty, and
 * a fixed flag string.
 */
using System;
using System.Collections.Generic;

namespace GameBot
{
    public class appconfig
    {
        /// <summary>
        /// This stays null until assigned, because the constructor does not set it.
        /// </summary>
        public String setupLocationPath = null;
        public Dictionary<String, String> urlMap = null;
        public Dictionary<String, String> xpathMap = null;
        public Dictionary<String, String> saltMap = null;
        /// <summary>
        /// readonly with an initializer, so it can only change inside a constructor, and this
        /// constructor leaves it unchanged.
        /// </summary>
        public readonly String blogFlag = "e-lr";
        public Dictionary<String, String> attributesStr = null;

        public appconfig()
        {
            urlMap = new Dictionary<String, String>();
            xpathMap = new Dictionary<String, String>();
            saltMap = new Dictionary<String, String>();
            attributesStr = new Dictionary<String, String>();
        }
    }
}
