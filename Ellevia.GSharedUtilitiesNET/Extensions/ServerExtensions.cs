/*
 * Builds a list of ring buffer descriptions. The buffer count comes from the server's info, and
 * each buffer's alias, mode and archive levels come from the supplied registry. Classic-mode
 * buffers become RingBufferClassic and FLTM-mode buffers become RingBufferFLTM, which also get
 * FLTM archive levels. Because the try wraps the whole loop, any exception ends it and is written
 * to debug output. The buffers added before the exception are still returned.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using ALVEZO.Ellevia.Wrapper.DBI;
using Ellevia.GSharedUtilitiesNET.Extensions;

namespace Ellevia.GSharedUtilitiesNET.Extensions
{
    internal static class ServerExtensions
    {
        /// <summary>
        /// From ElleviaServer you can access all in ElleviaRegistry on the SelroLix, to access ringbuffer information you must supply ElleviaRegistry.
        /// </summary>
        public static System.Collections.Generic.List<RingBufferClassic> GetRingBuffer(this ALVEZO.Ellevia.Wrapper.DBI.ElleviaServer server, ALVEZO.Ellevia.Wrapper.DBI.ElleviaRegistry registry)
        {
            System.Collections.Generic.List<RingBufferClassic> ret = new System.Collections.Generic.List<RingBufferClassic>();

            try
            {
                ALVEZO.Ellevia.Wrapper.DBI.ElleviaServerInfo info = server.GetServerInfo();

                // The index runs from 0 to DbeRingCount minus 1. The same x is passed to every
                // registry call and stored in Index.
                for (int x = 0; x < info.DbeRingCount; x++)
                {
                    string aliasName;
                    ALVEZO.Ellevia.Wrapper.DBI.ElleviaRingBufferMode mode;

                    registry.GetRingBufferSettings(x, out aliasName, out mode);

                    // create ringbuffer object
                    RingBufferClassic ringBuffer = null;
                    switch (mode)
                    {
                        case ElleviaRingBufferMode.rbmClassic:
                            ringBuffer = new RingBufferClassic();
                            break;
                        case ElleviaRingBufferMode.rbmFLTM:
                            ringBuffer = new RingBufferFLTM();
                            break;
                        default:
                            // Buffers in any other mode are skipped, which leaves gaps in Index.
                            // For example, with a count of 3 and an unknown mode at index 1, the
                            // list holds Index 0 and Index 2.
                            continue;
                    }

                    // fill object with values
                    ringBuffer.PoolName = aliasName;
                    ringBuffer.Mode = mode;
                    ringBuffer.Index = x;
                    
                    {
                        System.Collections.Generic.List<ALVEZO.Ellevia.Wrapper.DBI.ElleviaArchiveLevelClassic> archiveLevel;
                        // Classic archive levels are read for every buffer, FLTM ones included,
                        // with the level count taken from the server info.
                        registry.GetRingBufferClassicSettings(x, out archiveLevel, info.DbeClassicArchiveLevels);
                        ringBuffer.ArchiveLevelClassic = archiveLevel;
                    }

                    // The later cast holds because only the rbmFLTM case constructs a
                    // RingBufferFLTM.
                    if (mode == ElleviaRingBufferMode.rbmFLTM)
                    {
                        System.Collections.Generic.List<ALVEZO.Ellevia.Wrapper.DBI.ElleviaArchiveLevelFLTM> archivelevel;
                        registry.GetRingBufferFLTMSettings(x, out archivelevel, 2);
                        ((RingBufferFLTM)ringBuffer).ArchiveLevelFLTM = archivelevel;
                    }

                    // add
                    ret.Add(ringBuffer);
                }

            }
            catch (Exception e)
            {
                string text = String.Format("RingBuffer failed: {0}", e);

                Debug.WriteLine(text);
            }

            return ret;
        }

    }
}
