// Stand-in for a library that the program loads from its resources; nothing in it is called.
