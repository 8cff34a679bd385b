using System;
using System.IO;
using Microsoft.Win32;

namespace CheckProducts
{
	class Program
	{
        static void Main(string[] args)
        {
            if (args.Length == 0)
                return;

            string sourcedir = args[0];
            
            RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Bravalio\WebServices\Management");

            // no record
            if (key == null)
            {
                try
                {
                    File.Copy(sourcedir + @"\Administration\BravalioWSMC.msc", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Extentrix\BravalioWMC.msc", true);
                }
                catch(Exception ex)
                {
                }
            }
            else
            {
                try
                {
                    File.Copy(sourcedir + @"\Common Files\BravalioWSMC.msc", Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles) + @"\Extentrix\BravalioWMC.msc", true);
                }
                catch (Exception ex)
                {
                }
            }

        }
	}
}
