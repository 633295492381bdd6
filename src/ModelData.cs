namespace JTAGMaps.Source_Code
{
    /// <summary>
    /// A model of a device, as held in DeviceData.ModelDataList
    /// </summary>
    public class ModelData
    {
    }
}
