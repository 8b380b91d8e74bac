/*
 * JSON shape for package settings: fly layers under "flyLayers" and a contact email under
 * "technicalEmail", both starting empty rather than null after construction.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace TEZCreator
{
    public class GlobePackage
    {
        public GlobePackage()
        {
            FlyLayers = new List<FlyLayer>();
            TechnicalEmail = "";
        }

        [Newtonsoft.Json.JsonProperty(PropertyName = "flyLayers")]
        public List<FlyLayer> FlyLayers;

        [Newtonsoft.Json.JsonProperty(PropertyName = "technicalEmail")]
        public string TechnicalEmail
        { get; set; }
    }
}
