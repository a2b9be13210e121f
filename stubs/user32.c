/* Stand-in for GetWindowThreadProcessId of Windows' user32.dll, built as libuser32.so beside the
   exe. There is no window system here and no separate Excel process to end, so it reports
   process id 0 and thread id 0. */
unsigned int GetWindowThreadProcessId(void *hWnd, unsigned int *lpdwProcessId)
{
    if (lpdwProcessId) *lpdwProcessId = 0;
    return 0;
}
