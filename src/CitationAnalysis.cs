using System;

namespace Telbeno.Lmo.Common
{
    // Citation Analysis Object to map to the citation analysisObservable Collection.
    public class CitationAnalysis
    {
        // Citation Name Report.
        public string NameOfCitationType { get; set; }   

        // Citation Navigation Type 
        public string NavigationType { get; set; }

        // Citation Count
        public string Count { get; set; }

        // Image type for the particular citation.
        public string ImageLocation { get; set; }

        //SignalId Variable
        public int SignalId { get; set; }

        // StoryType of the citation being read.
        public int StoryType { get; set; }

        //returns a Boolean value that  whether the selected citation is in body content.
        public bool BodyStoryType { get { return StoryType == (int)LmoStoryType.Main; } }

        //returns a Boolean value that  whether the selected citation is in header content.
        public bool HeaderStoryType { get { return StoryType == (int)LmoStoryType.Header; } }

        //returns a Boolean value that  whether the selected citation is in fooder content.
        public bool FooterStoryType { get { return StoryType == (int)LmoStoryType.Footer; } }

    }
}
