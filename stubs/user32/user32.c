/*
 * Stand-in for Windows user32, for the two functions FormMain calls to drag its borderless
 * window (ReleaseCapture, then SendMessage of WM_NCLBUTTONDOWN). Mono has no user32 and no
 * Windows message to send, so both do nothing; a press on the window no longer throws
 * DllNotFoundException. Built by Weldavo.csproj into libuser32.so beside the program.
 */
int ReleaseCapture(void)
{
	return 0;
}

int SendMessage(void *hWnd, int Msg, int wParam, int lParam)
{
	return 0;
}
