namespace qualelia.Client.View
{
    public interface IProtectedSaveAndLoad
    {
        // For backup calculation file is not saved, but only a property is returned.
        string GetProtectedSpectrumCalculationProperties(object spectrumCalculationProperties);

        object LoadProtectedSpectrumCalculationProperties(string protectedSpectrumCalculationProperties);

        // For the save as command
        string GetProtectedString(string str);

        string LoadProtectedString(string protectedString);

        /// <summary>
        /// Export takes a file name and a profile name. Import takes only the file name and returns
        /// an untyped object.
        /// </summary>
        void ExportSpectrumCalculationPropertiesToIO(object spectrumCalculationProperties, string fileName, string profileName);

        object ImportSpectrumCalculationPropertiesFromIO(string fileName);
    }
}
