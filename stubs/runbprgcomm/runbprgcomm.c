/*
 * Stand-in for runbprgcomm.dll, the licence check that can't be had here.
 * It always answers 1, the value the program treats as an unregistered (trial) copy:
 * conversion is then limited to three pages, while merge and extract go on.
 */
int BPRGCOMM(int productID)
{
	(void)productID;
	return 1;
}
