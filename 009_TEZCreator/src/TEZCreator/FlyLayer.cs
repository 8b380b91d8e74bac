using System.Linq;

using Newtonsoft.Json;

namespace TEZCreator
{
    /// <summary>
    /// Maps a class to the Fly Layer style json structure. A list of these is
    /// accepted under the tag "FlyToContents" when setting a JSON filter from 
    /// the SetFilter2 method, for instance
    /// </summary>
    public class FlyLayer
    {
        /// <summary>
        /// initializes member objects
        /// </summary>
        public FlyLayer()
        {
            Path = "";
            Description = "";

            // All flags default to false. A layer is neither auto-started nor a start page unless
            // the JSON says so.
            IncludeFolder = false;
            ToggleLayer = false;
            AutoStart = false;
            StartPage = false;
            
        }

        /// <summary>
        /// the path in the model tree to the fly layer, relative from the root
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "path")]
        public string Path
        { get; set; }

        /// <summary>
        /// the description that shows up in the dropdown list
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "description")]
        public string Description
        { get; set; }

        /// <summary>
        /// can be true or false, determines if we figure out if this object is
        /// a folder, and if we should include it as a fly layer with the general
        /// ability to fly to all contents of that folder. SGWorld assumes a path
        /// without any "." in it is a folder, but this will override that assumption
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "includeFolder")]
        public bool IncludeFolder
        { get; set; }

        /// <summary>
        /// can be true or false, determines if we want the user to only be able to
        /// view one Fly Layer at a time (radio buttons) or many at once (checkboxes)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "toggleLayer")]
        public bool ToggleLayer
        { get; set; }

        /// <summary>
        /// can be true or false, determines if we auto-run this layer when the
        /// dropdown is first created -- note, we will only enable a single layer
        /// to be run on a Start (we select the last one that's chosen)
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "autoStart")]
        public bool AutoStart
        { get; set; }

        /// <summary>
        /// a start page is an event that is run at the beginning of every session --
        /// can be true or false -- we will only allow one startPage to be specified,
        /// and it must be the only startPage!
        /// </summary>
        [Newtonsoft.Json.JsonProperty(PropertyName = "startPage")]
        public bool StartPage
        { get; set; }
    }

}
