/*
 * Holds one restore point's description and sequence number.
 */
namespace Free_Temp_File_Cleaner
{
    public class RestorePoint
    {
        public string Description { get; set; }
        public int Id { get; set; }
    }
}
