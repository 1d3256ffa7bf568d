using System.Collections.Generic;

namespace GTectLPRSetup
{
    /// <summary>
    /// A server the program was connected to, with its LPR channels; Name is its address.
    /// </summary>
    public class Server
    {
        public Server(List<ANPRMediaChannel> anprMediaChannels, string name)
        {
            ANPRMediaChannels = anprMediaChannels;
            Name = name;
        }

        public string Name { get; }
        public List<ANPRMediaChannel> ANPRMediaChannels { get; }
    }

    /// <summary>
    /// All servers whose channel settings go into the settings file.
    /// </summary>
    public class Servers
    {
        public Servers(List<Server> serverList)
        {
            ServerList = serverList;
        }

        public List<Server> ServerList { get; }
    }
}
