using System.Collections.Generic;
using Newtonsoft.Json;

namespace Quataza.Models.Calculator
{
    /// <summary>
    /// The inputs a product's calculator asks for; an input the product does not use is null.
    /// </summary>
    public class CalculatorConfiguration
    {
        [JsonProperty("type")]
        public CalculatorField Type { get; set; }

        [JsonProperty("version")]
        public CalculatorField Version { get; set; }

        [JsonProperty("packaging")]
        public CalculatorField Packaging { get; set; }

        [JsonProperty("area")]
        public CalculatorField Area { get; set; }

        [JsonProperty("thickness")]
        public CalculatorField Thickness { get; set; }

        [JsonProperty("jointWidth")]
        public CalculatorField JointWidth { get; set; }

        [JsonProperty("tileLength")]
        public CalculatorField TileLength { get; set; }

        [JsonProperty("tileWidth")]
        public CalculatorField TileWidth { get; set; }
    }

    /// <summary>
    /// Title holds the unit in brackets, e.g. "Area (m²)"; Options maps each choice's key to its label.
    /// </summary>
    public class CalculatorField
    {
        [JsonProperty("title")]
        public string Title { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("options")]
        public Dictionary<string, string> Options { get; set; }
    }

    /// <summary>
    /// The entered values sent for a result; an empty input is sent as null.
    /// </summary>
    public class CalculatorParams
    {
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("option")]
        public string Option { get; set; }

        [JsonProperty("packaging")]
        public string Packaging { get; set; }

        [JsonProperty("area")]
        public string Area { get; set; }

        [JsonProperty("thickness")]
        public string Thickness { get; set; }

        [JsonProperty("jointWidth")]
        public string JointWidth { get; set; }

        [JsonProperty("tileLength")]
        public string TileLength { get; set; }

        [JsonProperty("tileWidth")]
        public string TileWidth { get; set; }
    }

    public class CalculatorResponseParams
    {
        [JsonProperty("quantity")]
        public string Quantity { get; set; }

        [JsonProperty("quantityUnit")]
        public string QuantityUnit { get; set; }

        [JsonProperty("weight")]
        public string Weight { get; set; }

        [JsonProperty("weightUnit")]
        public string WeightUnit { get; set; }
    }
}
