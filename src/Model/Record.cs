/*
 * Holds one meter record as five text fields that the record grid binds to. getField maps column
 * indices 0 to 4 to number, value 1, value 2, temperature and date, in that order, for the Excel
 * export.
 */
namespace PhCondDo.Model
{
    public class Record
    {
        public string no { get; set; }
        public string val1 { get; set; }
        public string val2 { get; set; }
        public string tmp { get; set; }
        public string date { get; set; }

        public string getField(int index)
        {
            if (index == 0)
                return no;
            else if (index == 1)
                return val1;
            else if(index == 2)
                return val2;
            else if (index == 3)
                return tmp;
            else if (index == 4)
                return date;
            else return "";
        }
    }
}
