namespace CommonLib
{
    /// <summary>
    /// Values are fixed integers; keep them stable because 0 means success and callers may compare
    /// raw numbers.
    /// </summary>
    public enum EDGE_STORAGE_ERR_CODE
    {
        EDGE_STORAGE_NONE = 0,   			// 정상
        EDGE_STORAGE_FAILED_NO_RESPONSE = 1,		// 응답이 올바르지 않은, 네트워크 끊김 또는 메모리 부족 등..
        EDGE_STORAGE_FAILED_NO_BACKUP_DATA = 2,	// 데이터가 있는지 확인해봤지만 저장용량보다 크거나 하드가 장착만 되어 있는 상태
        EDGE_STORAGE_FAILED_DISK_FULL = 3,		// 심각한 상황 발생.. Disk를 비우는것만이 방법
        EDGE_STORAGE_FAILED_DISK_ERROR = 4,		// Disk Err
    }
}
