-- Schema of dorrilia.mdb (the tables and columns that ClsDB's SQL names).
-- The database stand-in creates the database file from this script, beside the exe, when the file does not exist yet.
CREATE TABLE tracker_info (
    IMEI VARCHAR(50) PRIMARY KEY,
    tracker_name VARCHAR(255),
    car_type INTEGER
);

CREATE TABLE gps_info_history (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    tracker_id VARCHAR(50),
    r_datetime DATETIME,
    l_datetime DATETIME,
    longitude DOUBLE,
    latitude DOUBLE,
    speed DOUBLE,
    altitude INTEGER,
    azimuth INTEGER,
    HDOP DOUBLE,
    gps_valid BIT,
    sn VARCHAR(50),
    imei VARCHAR(50),
    tracker_state VARCHAR(50),
    odometers INTEGER,
    battery INTEGER,
    alarm_id INTEGER,
    voltage1 DOUBLE,
    Engine_RPM INTEGER,
    Identifications INTEGER,
    Coolant_Temperature INTEGER,
    Fuel_Consumption INTEGER,
    Intake_Air_Temperature INTEGER,
    Fuel_Pressure INTEGER,
    Air_Pressure INTEGER,
    InAir_Pressure INTEGER,
    Air_Flow INTEGER,
    Throttle_Position INTEGER,
    Single_Odometers INTEGER,
    Fuel_Left INTEGER,
    OBD_Problem_ID VARCHAR(255),
    OBD_State VARCHAR(255)
);

CREATE TABLE speedlog (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IMEI VARCHAR(50),
    carnumber VARCHAR(50),
    vin VARCHAR(50),
    driverlicense VARCHAR(50),
    drivername VARCHAR(50),
    l_datetime DATETIME,
    r_datetime DATETIME,
    latitude DOUBLE,
    longitude DOUBLE,
    speed INTEGER,
    ispulsespeed BIT,
    altitude INTEGER,
    direction INTEGER,
    odometers INTEGER,
    satellitenumber INTEGER,
    inputoutput VARCHAR(50),
    ad1 INTEGER,
    ad2 INTEGER,
    ad3 INTEGER,
    change BIT,
    eventid INTEGER
);

CREATE TABLE obd_problem (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    IMEI VARCHAR(50),
    l_datetime DATETIME,
    r_datetime DATETIME,
    latitude DOUBLE,
    longitude DOUBLE,
    pid VARCHAR(255),
    freeze_frame BLOB
);
