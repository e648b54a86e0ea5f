/*
 * Stand-in for the header of the board's firmware library (the board is a device, its library is
 * not part of this project). It declares the calls and names that the generated main.c uses, so
 * that the program compiles; board.c gives each call an empty body so that it links, no more.
 */
#ifndef BOARD_H
#define BOARD_H

#define TRUE 1

#define LOW 0
#define HIGH 1

#define LIGHT 0
#define DARK 1
#define SENSED 0
#define NONE 1
#define TILTED 0
#define BALANCED 1
#define VIBRATED 0
#define STOPPED 1
#define PRESSED 0
#define RELEASED 1
#define RISING_EDGE 0
#define FALLING_EDGE 1

#define UP_KEY 0
#define DOWN_KEY 1
#define LEFT_KEY 2
#define RIGHT_KEY 3
#define F1_KEY 4
#define F2_KEY 5
#define F3_KEY 6
#define F4_KEY 7
#define F5_KEY 8
#define F6_KEY 9
#define OFF_KEY 10
#define UP_AND_RIGHT_KEY 11
#define UP_AND_LEFT_KEY 12
#define DOWN_AND_RIGHT_KEY 13
#define DOWN_AND_LEFT_KEY 14

/* Sensor calls give TRUE or 0. */
int cds(int pin, int threshold, int mode);
int flame(int pin, int state);
int magnetic(int pin, int state);
int tilt(int pin, int state);
int vibrate(int pin, int state);
int touch(int pin, int state);
int ir(int pin, int state);
int mic(int pin, int state);
int CheckCustomDigitalInput(int pin, int level, int state);
int edge(int index, int kind);
int rc(int key);
int counter(int count, unsigned int ms, int condition);

void digitalWrite(int pin, int level);
void CustomDigitalOutput(int pin, int level);
void tone(int pin, int frequency, int duration);
void servo(int pin, int value, int speed, int gain);
void motor(int number, int speed);
void debug_input(int pin);
void debug(const char *text);
void lcd_input(int pin);
void lcd(const char *text);
void delay(int hours, int minutes, int seconds, unsigned int milliseconds);
void end(void);

#endif
