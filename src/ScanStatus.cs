/*
 * Carries scan progress: Update overwrites scan type, size, position and current-scan index
 * together, while Stop and NumberOfScans are plain fields that Update leaves alone.
 */
namespace SmartEdit
{
    public class ScanStatus
    {
        public SE_SCANS ScanType;
        public int Size;
        public int Position;
        public int CurrentScan;
        /// <summary>
        /// Defaults to 7; no code here changes it.
        /// </summary>
        public int NumberOfScans = 7;
        public bool Stop;
        //===============================================================================================
        public ScanStatus()
        {
        }
        //===============================================================================================
        public void Update(SE_SCANS scanType, int nSize, int nPosition, int nCurrentScan)
        {
            ScanType = scanType;
            Size = nSize;
            Position = nPosition;
            CurrentScan = nCurrentScan;
        }
    }

}
