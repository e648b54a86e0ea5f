/*
 * Stand-in for the board's firmware library: every call that board.h declares, with an empty
 * body (sensors give 0), so that the generated program links into main.hex. It drives nothing.
 */
#include "board.h"

int cds(int pin, int threshold, int mode) { return 0; }
int flame(int pin, int state) { return 0; }
int magnetic(int pin, int state) { return 0; }
int tilt(int pin, int state) { return 0; }
int vibrate(int pin, int state) { return 0; }
int touch(int pin, int state) { return 0; }
int ir(int pin, int state) { return 0; }
int mic(int pin, int state) { return 0; }
int CheckCustomDigitalInput(int pin, int level, int state) { return 0; }
int edge(int index, int kind) { return 0; }
int rc(int key) { return 0; }
int counter(int count, unsigned int ms, int condition) { return 0; }

void digitalWrite(int pin, int level) { }
void CustomDigitalOutput(int pin, int level) { }
void tone(int pin, int frequency, int duration) { }
void servo(int pin, int value, int speed, int gain) { }
void motor(int number, int speed) { }
void debug_input(int pin) { }
void debug(const char *text) { }
void lcd_input(int pin) { }
void lcd(const char *text) { }
void delay(int hours, int minutes, int seconds, unsigned int milliseconds) { }
void end(void) { }
