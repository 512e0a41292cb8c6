/*
 * Picks among OS-specific implementations by turning the OS version and bitness into an OS member.
 * It returns the first list entry whose CorrespondenceOSList contains that member.
 */
using System;
using System.Collections.Generic;

namespace Winfoot_7_SDK
{
    public class WFUtillity
    {
        /// <summary>
        /// 動いているOSに対応する最初のインスタンスを返す。無ければ最初のもの（既定のストラテジ）。
        /// </summary>
        public ICorrespondenceOS GetCorrespondenceInstance(List<ICorrespondenceOS> list)
        {
            return GetCorrespondenceInstance(list, Environment.OSVersion, Environment.Is64BitOperatingSystem);
        }

        /// <summary>
        /// This overload takes the OS and bitness as arguments, so tests can pretend to be any
        /// system; the one-argument overload passes the running values.
        /// </summary>
        public ICorrespondenceOS GetCorrespondenceInstance(List<ICorrespondenceOS> list, OperatingSystem os, bool is64Bit)
        {
            OS? running = GetOS(os, is64Bit);
            foreach (ICorrespondenceOS instance in list)
            {
                // running is null on non-NT platforms and unknown versions, so no entry matches
                // and the loop simply ends.
                if (running.HasValue && instance.CorrespondenceOSList.Contains(running.Value))
                {
                    return instance;
                }
            }
            // An empty list throws ArgumentOutOfRangeException here.
            return list[0];
        }

        //OSを判定する
        private OS? GetOS(OperatingSystem os, bool is64Bit)
        {
            if (os.Platform != PlatformID.Win32NT)
            {
                return null;
            }
            // Major*10+Minor folds the version into one number: 6.1 gives 61 (Windows 7), and 5.1
            // and 5.2 give XP.
            switch (os.Version.Major * 10 + os.Version.Minor)
            {
                case 51:
                case 52:
                    return is64Bit ? OS.WindowsXP_64bit : OS.WindowsXP;
                case 60:
                    return is64Bit ? OS.WindowsVista_64bit : OS.WindowsVista;
                case 61:
                    return is64Bit ? OS.WINDOWS7_X64 : OS.WINDOWS7_X86;
                case 62:
                    return is64Bit ? OS.WINDOWS8_X64 : OS.WINDOWS8_X86;
            }
            // Any other version, such as 6.3 (63) or 10.0 (100), gives null, so only the fallback
            // can be returned.
            return null;
        }
    }
}
