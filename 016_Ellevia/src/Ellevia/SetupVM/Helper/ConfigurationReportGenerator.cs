/*
 * Builds a standalone HTML page listing every media channel in the registry as one row of a styled
 * table. Generate starts from a fixed header with a style block and nine column headings, appends
 * one formatted row per channel Guid, and closes the table. Each row carries the channel's
 * settings plus, when the channel node stores both coordinates, its latitude, longitude and a map
 * link.
 */
using System.Globalization;
using ALVEZO.Ellevia.Wrapper.DBI;

namespace Ellevia.SetupVM.Helper
{
    public class ConfigurationReportGenerator
    {
        /// <summary>
        /// Holds the page head, the CSS for the table and the opening of a table whose nine header
        /// cells fix the column order that reportRow must follow.
        /// </summary>
        private string reportStart = @"<html><body><style>body {                                 background-color: #050505;           font: normal 10px Arial;           }                                    caption {                              color: #FFFFFF;                      padding: 10px;                       font-size: 140%;                     font-weight: bold                  }                                    a:link, a:visited, a:active {          color: #FFFFFF;                    }                                    .style {                               width:100%;                          border:1px solid #414447;            border-collapse:collapse;            padding:5px;                       }                                    .style th {                            color: #ffffff;                      border:1px solid #414447;            padding:5px;                         background:#414447;                }                                    .style td {                            color: #ffffff;                      border:1px solid #414447;            padding:5px;                         background:#050505;                }                                    </style>                             <table class='style'>                <caption>Media Channel settings</caption><thead>                              <tr>                                 <th>#</th>                           <th>ID</th>                          <th>Global No.</th>                  <th>Active</th>                      <th>Name</th>                        <th>Description</th>                 <th>Latitude</th>                    <th>Longitude</th>                   <th>Location</th>                    </tr>                                </thead>                             <tbody>                              ";
        private string reportEnd = "</tbody></table></body></html>";
        /// <summary>
        /// Nine placeholders, one per header column in the same order: row number, mapped id,
        /// global number, active flag, name, description, latitude, longitude and the formatted map
        /// link.
        /// </summary>
        private string reportRow = "<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td><td>{5}</td><td>{6}</td><td>{7}</td><td>{8}</td></tr>";
        /// <summary>
        /// {0} takes latitude and {1} longitude; the ampersands are written as &amp;amp; so the
        /// query string stays valid inside the HTML attribute.
        /// </summary>
        private string mapLink = "<a target='blank' href='https://www.openstreetmap.org/?mlat={0}&amp;mlon={1}&amp;zoom=18'>Show camera on Openstreetmap</a>";

        /// <summary>
        /// A null registry yields only the header and footer, so the result is a table with no
        /// rows.
        /// </summary>
        public string Generate(ElleviaRegistry registry)
        {
            var html = reportStart;
            if (registry != null)
            {
                registry.GetMediaChannels(out System.Collections.Generic.List<System.Guid> mediaChannels);
                // Rows are numbered from 1 in the order the registry returns the channels, e.g.
                // three channels give 1, 2, 3.
                var counter = 1;
                foreach (var mediaChannel in mediaChannels)
                {
                    registry.GetMediaChannelSettings(mediaChannel, out var mappedId, out var globalNumber, out var active, out var name, out var description);

                    var mediaChannelNode = registry.FindNode(mediaChannel);
                    // The coordinate and link cells are filled only when the node is found and
                    // both values exist; a channel with only Latitude gets three empty cells.
                    if (mediaChannelNode != null && mediaChannelNode.ValueExists("Longitude") && mediaChannelNode.ValueExists("Latitude"))
                    {
                        var longitude = mediaChannelNode.ReadDouble("Longitude");
                        var latitude = mediaChannelNode.ReadDouble("Latitude");
                        // The en-US culture keeps a dot as the decimal separator in the link, so
                        // 48.5 stays "48.5" even when the current culture would write "48,5". The
                        // latitude and longitude cells in the row are formatted with the current
                        // culture.
                        var mapLinkFormated = string.Format(new CultureInfo("en-US"), mapLink, latitude, longitude);
                        html += string.Format(reportRow, counter++, mappedId, globalNumber, active, name, description, latitude, longitude, mapLinkFormated);
                    }
                    else
                    {
                        html += string.Format(reportRow, counter++, mappedId, globalNumber, active, name, description, "", "", "");
                    }
                }
            }
            return html+reportEnd;
        }
    }
}
