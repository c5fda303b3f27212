using System.Management;

namespace gethwid
{
    class utilits
    {
        /// <summary>
        /// Returns the first non-null VolumeSerialNumber in WMI enumeration order, so the result
        /// depends on which disk WMI lists first.
        /// </summary>
        public string PegarHWID()
        {
            // Cria um objeto ManagementObjectSearcher para procurar os discos lógicos
            using ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT * FROM win32_logicaldisk");

            // Loop através dos resultados da consulta
            using ManagementObjectCollection results = search.Get();
            foreach (ManagementObject obj in results)
            {
                // Verifica se o campo VolumeSerialNumber está presente no objeto
                if (obj["VolumeSerialNumber"] != null)
                {
                    // Stops at the first match; later disks are never read.
                    return obj["VolumeSerialNumber"].ToString();
                    
                }
            }
            // Empty string when no logical disk reports a serial number.
            return string.Empty;
        }
    }
}
