-- Sample ETS project database for the SQLite stand-in of iAnywhere.Data.AsaClient.
-- Build it with: sqlite3 sample.db < sample.sql
-- Schema: project(project_id, project_name); device(device_id, project_id, device_name,
-- device_address, device_type): device_type 0 is an NK-FW-Graphic gateway, above 0 a meter of that
-- type, NULL any other device; device_parameter(device_id, parameter_name, parameter_value) holds
-- a gateway's 'ip', 'http_port', 'ftp_port', 'user' and 'password'.
CREATE TABLE project (project_id INTEGER PRIMARY KEY, project_name TEXT);
CREATE TABLE device (device_id INTEGER PRIMARY KEY, project_id INTEGER, device_name TEXT, device_address TEXT, device_type INTEGER);
CREATE TABLE device_parameter (device_id INTEGER, parameter_name TEXT, parameter_value TEXT);

INSERT INTO project VALUES (1, 'Office building');
INSERT INTO project VALUES (2, 'Warehouse');
INSERT INTO project VALUES (3, 'Apartment');

-- Office building: a gateway on this machine, three meters of two types and a switch actuator.
INSERT INTO device VALUES (10, 1, 'NK-FW-Graphic', '1.1.1', 0);
INSERT INTO device VALUES (11, 1, 'Energy meter ground floor', '1.1.2', 1);
INSERT INTO device VALUES (12, 1, 'Energy meter first floor', '1.1.3', 1);
INSERT INTO device VALUES (13, 1, 'Water meter', '1.1.4', 2);
INSERT INTO device VALUES (14, 1, 'Switch actuator', '1.1.5', NULL);
INSERT INTO device_parameter VALUES (10, 'ip', '127.0.0.1');
INSERT INTO device_parameter VALUES (10, 'http_port', '8081');
INSERT INTO device_parameter VALUES (10, 'ftp_port', '2121');
INSERT INTO device_parameter VALUES (10, 'user', 'admin');
INSERT INTO device_parameter VALUES (10, 'password', 'nkfw');

-- Warehouse: a gateway and eleven meters, one more than a gateway takes.
INSERT INTO device VALUES (20, 2, 'NK-FW-Graphic hall', '2.1.01', 0);
INSERT INTO device VALUES (21, 2, 'Meter 1', '2.1.02', 1);
INSERT INTO device VALUES (22, 2, 'Meter 2', '2.1.03', 1);
INSERT INTO device VALUES (23, 2, 'Meter 3', '2.1.04', 1);
INSERT INTO device VALUES (24, 2, 'Meter 4', '2.1.05', 1);
INSERT INTO device VALUES (25, 2, 'Meter 5', '2.1.06', 1);
INSERT INTO device VALUES (26, 2, 'Meter 6', '2.1.07', 1);
INSERT INTO device VALUES (27, 2, 'Meter 7', '2.1.08', 2);
INSERT INTO device VALUES (28, 2, 'Meter 8', '2.1.09', 2);
INSERT INTO device VALUES (29, 2, 'Meter 9', '2.1.10', 2);
INSERT INTO device VALUES (30, 2, 'Meter 10', '2.1.11', 2);
INSERT INTO device VALUES (31, 2, 'Meter 11', '2.1.12', 2);
INSERT INTO device_parameter VALUES (20, 'ip', '127.0.0.1');
INSERT INTO device_parameter VALUES (20, 'http_port', '8081');
INSERT INTO device_parameter VALUES (20, 'ftp_port', '2121');
INSERT INTO device_parameter VALUES (20, 'user', 'admin');
INSERT INTO device_parameter VALUES (20, 'password', 'nkfw');

-- Apartment: a meter but no gateway.
INSERT INTO device VALUES (40, 3, 'Energy meter', '3.1.1', 1);
