/*
 * xUnit tests for VisitRanking.GetC: one expects all eight fields as decoded cell text in cell
 * order, the other expects every field empty without the heading or when the row sits in a later
 * table.
 */
using Analysis.Model;
using Xunit;

namespace Analysis.Tests
{
    public class VisitRankingTests
    {
        const string Heading = "<strong>到访量排名情况:</strong>";

        /// <summary>
        /// Cells mix nested tags, entities and surrounding whitespace; the expected "↓1" for the
        /// &amp;nbsp;&amp;darr;1 cell means its no-break and trailing spaces must not survive.
        /// </summary>
        const string Row = "<tr><td class=\"rank_left\"><b>12</b></td>\n"
            + "<td class=\"rank\"><span>&uarr;3</span></td> <td class=\"rank\">15</td>\n"
            + "<td class=\"rank\">-</td><td class=\"rank\">20</td><td class=\"rank\">&nbsp;&darr;1 </td>\n"
            + "<td class=\"rank\"><a href=\"#\">R&amp;D 30</a></td><td class=\"rank\">2</td></tr>";

        static string[] Fields(VisitRanking m)
        {
            return new[] { m.today_sort2, m.change_way2, m.average_week2, m.change_way12,
                m.average_month2, m.change_way22, m.average_three_month2, m.change_way32 };
        }

        [Fact]
        public void GetC_ReadsTheRankingRowInCellOrderAsText()
        {
            VisitRanking model = VisitRanking.GetC("<html>" + Heading + "<table>" + Row + "</table></html>");

            Assert.Equal(new[] { "12", "↑3", "15", "-", "20", "↓1", "R&D 30", "2" }, Fields(model));
        }

        [Fact]
        public void GetC_GivesEmptyFieldsWithoutTheHeadingOrOutsideItsTable()
        {
            string noHeading = "<table>" + Row + "</table>";
            // The heading's own table holds only a one-cell row, so the full ranking row appears
            // only in the next table.
            string rowAfterTable = Heading + "<table><tr><td>x</td></tr></table><table>" + Row + "</table>";

            foreach (string page in new[] { noHeading, rowAfterTable })
            {
                Assert.All(Fields(VisitRanking.GetC(page)), Assert.Empty);
            }
        }
    }
}
