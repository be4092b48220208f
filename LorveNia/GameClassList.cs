/*
 * Holds one game entry as a plain record of settable values (window handle, titles, game and
 * server identifiers, account names, addresses and display flags) with no logic, so unset strings
 * and objects stay null and flags false.
 */
using System;

namespace LorveNia
{
    public class GameClassList
    {

        public String AnnTags { get; set; }
        /// <summary>
        /// A native-sized integer that stays zero until assigned.
        /// </summary>
        public nint intptr { get; set; }
        public string formtitle { get; set; }
        public string formname { get; set; }
        public string lpclassname { get; set; }
        public string gamename { get; set; }
        public string servername { get; set; }
        public string gameurl { get; set; }
        public string gameid { get; set; }
        public string serverid { get; set; }
        public string userid { get; set; }
        public string d_account { get; set; }
        public string d_nickname { get; set; }
        public string x_account { get; set; }
        public string x_nickname { get; set; }
        public string gameimageurl { get; set; }
        public string userType { get; set; }
        public string _3durl { get; set; }
        public string _3dloadurl { get; set; }
        public bool is3durl { get; set; }
        public bool isseparate { get; set; }
        public bool isshow { get; set; }
        /// <summary>
        /// A public field rather than a property, explicitly starting false.
        /// </summary>
        public bool is最大化 = false;
        /// <summary>
        /// Independent of the string AnnTags property; setting one never changes the other.
        /// </summary>
        public AnnTags _AnnTags { get; set; }
        public Games _games { get; set; }

    }
}
